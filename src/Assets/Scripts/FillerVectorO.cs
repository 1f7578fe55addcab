/*
 * Writes a fixed sequence of console messages through UnityEngine.Debug and returns
 * default(Vector3), the zero vector. Public static switches and counts shared across callers
 * decide which blocks run and how many passes each loop makes, and changes persist into later
 * calls. With the defaults, five while blocks and four for blocks log 1000 lines each and the one
 * if/else block logs one, for 9001 lines.
 */
using UnityEngine;

public static class FillerVectorO
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This sizes the five while blocks, so each unit added here adds five lines per call.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // Range(0, 100) gives values from 0 to 99. This block and the two random for
                // blocks make 3000 draws per call at the defaults.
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
                string v_208906 = "208906";
                UnityEngine.Debug.Log(v_208906);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(805825);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_479207 = "479207";
                UnityEngine.Debug.Log(v_479207);
                a++;
            }
        }

        // openIfElse controls only this block. Either branch writes one fixed line, and neither
        // draws a random value.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(20850);
        }
        else
        {
            string v_474343 = "474343";
            UnityEngine.Debug.Log(v_474343);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(205606);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_585249 = "585249";
                UnityEngine.Debug.Log(v_585249);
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
                UnityEngine.Debug.Log(394879);
                a++;
            }
        }
        return default(Vector3);
    }
}
