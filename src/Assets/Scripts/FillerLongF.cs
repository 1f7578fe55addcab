/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log, then returns 0 as
 * a long. Static flags select blocks and static counts set loop lengths, and every caller of Run
 * shares them. While loops dominate: with the defaults there are six of them and two for loops,
 * each of 1000 passes, plus two single logs, for 8002 calls. Three of the while loops and both for
 * loops draw random numbers.
 */
using UnityEngine;

public static class FillerLongF
{
    /// <summary>
    /// Passes for each of the two for blocks; zero or less skips their logging.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Switching this off skips six blocks, which cuts the default total from 8002 to 2002 log
    /// calls.
    /// </summary>
    public static bool openWhile = true;
    /// <summary>
    /// Decides the arm of the two if/else blocks; true by default.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; the test runs before each pass, so zero or negative values log
    /// nothing.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 743725;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                // Int bounds make Random.Range exclusive at the top, so values run from 0 to 99.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
                count++;
            }
        }
        if (openIfElse)
        {
            string strB0 = "971039";
            Debug.Log(strB0);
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
        if (openIfElse)
        {
            // Either arm logs a string literal; the flag chooses which one.
            string strB1 = "205276";
            Debug.Log(strB1);
        }
        else
        {
            string strB2 = "576482";
            Debug.Log(strB2);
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
                string strB3 = "797291";
                Debug.Log(strB3);
                count++;
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 62678;
                Debug.Log(funnyVar);
                count++;
            }
        }
        // The result is fixed at 0L.
        return 0L;
    }
}
