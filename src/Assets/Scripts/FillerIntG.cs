/*
 * Sends a fixed series of integers, strings and random numbers to the Unity console through
 * Debug.Log and returns 0. Static flags choose which blocks run and static counts set loop
 * lengths, so a value changed by any caller applies to every later Run call. With the defaults the
 * calls total 5005: three while loops and two for loops of 1000 passes each, plus five single
 * logs.
 */
using UnityEngine;

public static class FillerIntG
{
    /// <summary>
    /// Passes for each for loop; a value of zero or below skips their logging.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// True by default, so each if/else below takes its first arm.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes for each while loop; count starts at 0 in every block, so the blocks do not share
    /// progress.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static int Run()
    {
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 433544;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openIfElse)
        {
            // The int overload of Random.Range never returns the upper bound, which gives 0 to 99
            // here.
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB0 = "426848";
            Debug.Log(strB0);
        }
        if (openIfElse)
        {
            string strB1 = "414329";
            Debug.Log(strB1);
        }
        else
        {
            var funnyVar = 241023;
            Debug.Log(funnyVar);
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            var funnyVar = 775673;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB2 = "56442";
            Debug.Log(strB2);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        // With openIfElse true this block logs a constant; the random draw happens only when the
        // flag is false.
        if (openIfElse)
        {
            var funnyVar = 397823;
            Debug.Log(funnyVar);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
                count++;
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 167384;
                Debug.Log(funnyVar);
                count++;
            }
        }
        // The result is 0 in every case; nothing computed above feeds it.
        return 0;
    }
}
