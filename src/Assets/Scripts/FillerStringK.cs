/*
 * Writes a preset run of console messages through UnityEngine.Debug and returns a null string
 * rather than any text it logged. Five public static fields, shared by all callers and kept
 * between calls, decide which blocks run and how long each loop is. With the defaults a call logs
 * 6004 lines: four while blocks and two for blocks of 1000 lines each, plus four if/else lines.
 */
using UnityEngine;

public static class FillerStringK
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This applies to all four while blocks, so each unit added here adds four lines per call.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static string Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
                a++;
            }
        }

        // The first two if/else blocks split the random draw between them. With openIfElse true it
        // happens in the second block, and false puts it in the first, so there is one draw either
        // way.
        if (openIfElse)
        {
            string v_701108 = "701108";
            UnityEngine.Debug.Log(v_701108);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_920164 = "920164";
                UnityEngine.Debug.Log(v_920164);
                a++;
            }
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_47859 = "47859";
            UnityEngine.Debug.Log(v_47859);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(522223);
            }
        }

        if (openIfElse)
        {
            string v_929515 = "929515";
            UnityEngine.Debug.Log(v_929515);
        }
        else
        {
            string v_120987 = "120987";
            UnityEngine.Debug.Log(v_120987);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(845473);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_724156 = "724156";
                UnityEngine.Debug.Log(v_724156);
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(13531);
        }
        else
        {
            UnityEngine.Debug.Log(776618);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(850935);
                a++;
            }
        }
        // Returns null, not an empty string, so callers that use the result as text must check for
        // null.
        return null;
    }

}
