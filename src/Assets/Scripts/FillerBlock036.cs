/*
 * Sends a fixed series of messages to the Unity console and returns a null string. Ten blocks run
 * in order: five for loops, four while loops and one if/else, each guarded by one of the static
 * flags. Under the defaults, one call logs 5×1000 + 4×1000 + 1 = 9001 times; only the loop blocks
 * scale, so setting both counts to 1 leaves 5 + 4 + 1 = 10 calls.
 */
using UnityEngine;

public static class FillerBlock036
{
    public static string Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(508064);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Unlike the block above, each iteration logs a different random value from 0 to
                // 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                int i = Random.Range(0, 100);
                Debug.Log(i);
                counter++;
            }
        }
        // The single log here is either a random value (true) or a fixed number (false).
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            Debug.Log(901002);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(140167);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "162357";
                Debug.Log(phrase);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                int i = Random.Range(0, 100);
                Debug.Log(i);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "262548";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(365754);
            }
        }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Shared by the four while blocks, so changing it scales all of them together.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
