/*
 * Pushes a preset list of values to the Unity console and returns a long 0. Whether each block
 * runs, and how often its loop repeats, comes from five public static fields that every caller
 * shares and can change between calls. With the defaults it writes 6004 lines, 2001 of which are
 * random numbers drawn from Unity's global generator.
 */
using UnityEngine;

public static class FillerLongM
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This is the upper bound for the two while blocks. Each block logs this many lines, so 1000
    /// gives 2000 lines between them.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // Range(0, 100) with int arguments returns 0 to 99, never 100.
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_663343 = "663343";
                UnityEngine.Debug.Log(v_663343);
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(745645);
        }
        else
        {
            UnityEngine.Debug.Log(180201);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_455116 = "455116";
                UnityEngine.Debug.Log(v_455116);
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
                UnityEngine.Debug.Log(736119);
                a++;
            }
        }

        // The random draw sits in the if branch here but in the else branch of the two blocks
        // after this one. Turning openIfElse off therefore changes the number of single random
        // draws from one to two.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            UnityEngine.Debug.Log(916686);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_73394 = "73394";
                UnityEngine.Debug.Log(v_73394);
            }
        }

        if (openIfElse)
        {
            string v_151763 = "151763";
            UnityEngine.Debug.Log(v_151763);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(343589);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        return 0;
    }
}
