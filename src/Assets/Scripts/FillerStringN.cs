/*
 * Writes a fixed set of Unity console messages and returns null as a string. Every loop here is a
 * for loop, gated by openForLoop and sized by forLoopCycleCount. Like the other public static
 * fields, these are shared by all callers and keep their values between calls. At the defaults,
 * four for blocks write 1000 lines each and six if/else blocks write one each, for 4006 lines with
 * one random draw.
 */
using UnityEngine;

public static class FillerStringN
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static string Run()
    {
        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                // Each pass logs the same number, so a forLoopCycleCount of 1000 gives 1000
                // identical lines.
                UnityEngine.Debug.Log(12822);
            }
        }

        // Setting openIfElse false makes this block and the second and fourth if/else blocks draw
        // random values, while the last one stops drawing. That raises the number of draws from
        // one to three.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(374923);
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
                string v_63871 = "63871";
                UnityEngine.Debug.Log(v_63871);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(24600);
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(563853);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }

        if (openIfElse)
        {
            string v_21530 = "21530";
            UnityEngine.Debug.Log(v_21530);
        }
        else
        {
            string v_480358 = "480358";
            UnityEngine.Debug.Log(v_480358);
        }

        if (openIfElse)
        {
            string v_483545 = "483545";
            UnityEngine.Debug.Log(v_483545);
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
                string v_748292 = "748292";
                UnityEngine.Debug.Log(v_748292);
            }
        }

        if (openIfElse)
        {
            string v_772258 = "772258";
            UnityEngine.Debug.Log(v_772258);
        }
        else
        {
            UnityEngine.Debug.Log(631357);
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            UnityEngine.Debug.Log(103359);
        }
        return null;
    }

}
