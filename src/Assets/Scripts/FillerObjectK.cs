/*
 * Logs a fixed list of numbers and texts to the Unity console and returns null as an object, so
 * callers get no value from it. Block choice and loop length come from public static switches and
 * counts that are shared by every caller and kept between calls. With the defaults it writes 5005
 * lines: three while blocks and two for blocks of 1000 lines each, plus five single lines.
 */
using UnityEngine;

public static class FillerObjectK
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// This gates the three while blocks; setting it false removes 3000 of the default lines.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static object Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_225286 = "225286";
                UnityEngine.Debug.Log(v_225286);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(661734);
            }
        }

        if (openIfElse)
        {
            string v_179457 = "179457";
            UnityEngine.Debug.Log(v_179457);
        }
        else
        {
            string v_479402 = "479402";
            UnityEngine.Debug.Log(v_479402);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_257956 = "257956";
                UnityEngine.Debug.Log(v_257956);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(16508);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(276097);
                a++;
            }
        }

        if (openIfElse)
        {
            string v_221811 = "221811";
            UnityEngine.Debug.Log(v_221811);
        }
        else
        {
            string v_694416 = "694416";
            UnityEngine.Debug.Log(v_694416);
        }

        // The last three if/else blocks each log one random value from 0 to 99 when openIfElse is
        // true. When it is false, none of them draws.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_824615 = "824615";
            UnityEngine.Debug.Log(v_824615);
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            UnityEngine.Debug.Log(698783);
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_984671 = "984671";
            UnityEngine.Debug.Log(v_984671);
        }
        // Returns null, so a caller that dereferences the result gets a NullReferenceException.
        return null;
    }
}
