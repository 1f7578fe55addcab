/*
 * Logs a preset sequence of values to the Unity console and returns null as a string. Five public
 * static fields shared by every caller set which blocks run and how long the loops are, and they
 * keep their values between calls. At the defaults, four for blocks and two while blocks log 1000
 * lines each and four if/else blocks log one each, for 6004 lines with two random draws.
 */
using UnityEngine;

public static class FillerStringM
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This bounds the two while blocks, each of which writes one fixed number per pass.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static string Run()
    {
        // With openIfElse false, this block and the next if/else stop drawing random values and
        // the third one starts, leaving one draw instead of two.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_773547 = "773547";
            UnityEngine.Debug.Log(v_773547);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(513450);
            }
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            UnityEngine.Debug.Log(819465);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(947708);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(715651);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(572841);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(359357);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_453424 = "453424";
                UnityEngine.Debug.Log(v_453424);
            }
        }

        if (openIfElse)
        {
            string v_449800 = "449800";
            UnityEngine.Debug.Log(v_449800);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(580751);
        }
        else
        {
            UnityEngine.Debug.Log(233676);
        }
        // The string result is null on every path.
        return null;
    }

}
