/*
 * Writes a fixed series of Unity console messages, mostly random numbers, and returns a long 0
 * regardless of what was written. Five public static fields shared by all callers decide which
 * block kinds run and how many times each loop repeats, and their values persist between calls. At
 * the defaults a call writes 7003 lines, and 5001 of them come from UnityEngine.Random.Range.
 */
using UnityEngine;

public static class FillerLongO
{
    /// <summary>
    /// This sets the length of each of the four for blocks. All four draw random values, so this
    /// count alone accounts for 4000 of the default draws.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_103718 = "103718";
            UnityEngine.Debug.Log(v_103718);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        // When openIfElse is false, this block draws a random value and the first block stops
        // drawing, so the total draw count stays the same.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(671640);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // Values come from the int form of Range(0, 100), so they run from 0 to 99.
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_642962 = "642962";
                UnityEngine.Debug.Log(v_642962);
                a++;
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(401983);
        }
        else
        {
            string v_325813 = "325813";
            UnityEngine.Debug.Log(v_325813);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_364769 = "364769";
                UnityEngine.Debug.Log(v_364769);
                a++;
            }
        }
        // Returns 0 on every path.
        return 0;
    }
}
