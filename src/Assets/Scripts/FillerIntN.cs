/*
 * Sends a fixed sequence of Debug.Log lines to the Unity console and then returns 0, so the result
 * is a constant. The public static switches and counts are read on every call, so a change made by
 * any caller shapes all later runs. At the defaults, four for blocks and four while blocks write
 * 1000 lines each, plus two single lines, for 8002 in all.
 */
using UnityEngine;

public static class FillerIntN
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This bounds each while block. The counter a starts at 0, so a value of 5 gives five lines
    /// and 0 or less gives none.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static int Run()
    {
        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(239666);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(325754);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(376148);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_821533 = "821533";
                UnityEngine.Debug.Log(v_821533);
                a++;
            }
        }

        // openIfElse picks exactly one branch, so each of the two if/else blocks writes one line
        // whichever way it is set.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(566673);
        }
        else
        {
            string v_416204 = "416204";
            UnityEngine.Debug.Log(v_416204);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                // UnityEngine.Random.Range(0, 100) is the int overload, which never returns 100,
                // so values fall in 0 to 99.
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
                string v_14073 = "14073";
                UnityEngine.Debug.Log(v_14073);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(537783);
            }
        }

        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_285323 = "285323";
            UnityEngine.Debug.Log(v_285323);
        }
        return 0;
    }
}
