/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns null
 * as a string. Static flags select which blocks run and static counts set loop lengths, and
 * changes to them hold for every later call. With the defaults Run logs 8002 times: five for loops
 * and three while loops of 1000 passes, plus two single logs of fixed integers.
 */
using UnityEngine;

public static class FillerStringH
{
    /// <summary>
    /// Passes per for loop; zero or less leaves those loops empty.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// When off, it skips all five for loops, which drops the default total from 8002 to 3002.
    /// </summary>
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Selects the arm of both if/else blocks; each arm logs a fixed value.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; the first two while loops draw random numbers.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static string Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 406041;
                Debug.Log(funnyVar);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                // Random.Range with int bounds excludes 100, so values run from 0 to 99.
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
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 573478;
                Debug.Log(funnyVar);
            }
        }
        if (openIfElse)
        {
            var funnyVar = 830691;
            Debug.Log(funnyVar);
        }
        else
        {
            string strB0 = "269248";
            Debug.Log(strB0);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 64735;
                Debug.Log(funnyVar);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 422275;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openIfElse)
        {
            var funnyVar = 205722;
            Debug.Log(funnyVar);
        }
        else
        {
            var funnyVar = 642838;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB1 = "16714";
                Debug.Log(strB1);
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
        // Returns null whatever the flags, so callers must handle a null string.
        return null;
    }
}
