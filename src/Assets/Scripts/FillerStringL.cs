/*
 * Sends a fixed sequence of messages to the Unity console and returns null as its string result.
 * Public static switches and counts, shared across callers and kept between calls, decide which
 * blocks run and how often. With the defaults it logs 7003 lines, and 2003 of them are random
 * values from UnityEngine.Random.Range.
 */
using UnityEngine;

public static class FillerStringL
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This drives the three while blocks, each of which logs one fixed number per pass.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static string Run()
    {
        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                // Range(0, 100) returns ints from 0 to 99 and moves Unity's shared generator
                // forward once per pass.
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(43305);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(606767);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(612668);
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

        // These three if/else blocks each draw one random value while openIfElse is true. When it
        // is false, only the middle one still draws.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            UnityEngine.Debug.Log(946779);
        }

        // Both branches log a random value, so openIfElse does not change this block's output or
        // its single draw.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_643425 = "643425";
            UnityEngine.Debug.Log(v_643425);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_19505 = "19505";
                UnityEngine.Debug.Log(v_19505);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_183762 = "183762";
                UnityEngine.Debug.Log(v_183762);
            }
        }
        return null;
    }
}
