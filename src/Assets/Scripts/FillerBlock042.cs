/*
 * Sends repeated console messages through Debug.Log and returns 0. Ten blocks run in sequence: six
 * while loops, two for loops and two if/else blocks, each guarded by one public static flag that
 * is read when the block is reached. With default values one call logs 6×1000 + 2×1000 + 2 = 8002
 * times, so whileLoopCycleCount controls most of the output: at 100 the total is 600 + 2000 + 2 =
 * 2602.
 */
using UnityEngine;

public static class FillerBlock042
{
    public static int Run()
    {
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(656738);
                counter++;
            }
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            Debug.Log(609134);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "407095";
                Debug.Log(phrase);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "333994";
                Debug.Log(phrase);
                counter++;
            }
        }
        // This and the next while block are alike: each draws and logs a new random value in 0..99
        // per iteration.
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "959515";
                Debug.Log(phrase);
                counter++;
            }
        }
        // If openIfElse is false, a random value is logged instead of the fixed number.
        if (openIfElse)
        {
            Debug.Log(486824);
        }
        else
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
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
                Debug.Log(656942);
            }
        }
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Zero or a negative value leaves only the for and if/else output.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
