/*
 * Emits a fixed order of Debug.Log messages to the Unity console and returns the long 0, which no
 * input affects. The three public static switches choose which kinds of block run, and the two
 * public static counts set loop lengths. Because they are static, any change lasts for all later
 * calls. At the defaults, eight loop blocks write 1000 lines each and two if/else blocks write one
 * each, for 8002 lines in total.
 */
using UnityEngine;

public static class FillerLongN
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_351632 = "351632";
                UnityEngine.Debug.Log(v_351632);
                a++;
            }
        }

        // With openIfElse true, this if/else logs a random value and the later one logs a fixed
        // one. When it is false the roles swap, so one random draw happens either way.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_673028 = "673028";
            UnityEngine.Debug.Log(v_673028);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // This while block and the next two random for blocks each draw 1000 values.
                // Together with the first if/else, that makes 3001 draws per call at the defaults.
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
                UnityEngine.Debug.Log(727120);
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

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_996428 = "996428";
                UnityEngine.Debug.Log(v_996428);
            }
        }

        if (openIfElse)
        {
            string v_690907 = "690907";
            UnityEngine.Debug.Log(v_690907);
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
                string v_957392 = "957392";
                UnityEngine.Debug.Log(v_957392);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(518674);
            }
        }
        return 0;
    }
}
