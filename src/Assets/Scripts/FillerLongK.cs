/*
 * Logs a set order of numbers and texts to the Unity console and returns 0 as a long, without
 * using anything it logs. Each block is gated by one of three public static switches, and each
 * loop length comes from one of two public static counts; all five are shared across callers. With
 * the defaults it writes 6004 lines: three loops of each kind plus four single lines.
 */
using UnityEngine;

public static class FillerLongK
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(60992);
        }
        else
        {
            string v_623865 = "623865";
            UnityEngine.Debug.Log(v_623865);
        }

        // With openIfElse true this block logs a random value. When it is false, this block logs a
        // fixed value and the random draw moves to the last if/else block instead.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            UnityEngine.Debug.Log(723492);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_423107 = "423107";
                UnityEngine.Debug.Log(v_423107);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_673791 = "673791";
                UnityEngine.Debug.Log(v_673791);
            }
        }

        if (openIfElse)
        {
            string v_740334 = "740334";
            UnityEngine.Debug.Log(v_740334);
        }
        else
        {
            UnityEngine.Debug.Log(480962);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_555029 = "555029";
                UnityEngine.Debug.Log(v_555029);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // Each of the whileLoopCycleCount passes draws a fresh value from Unity's global
                // generator, so 1000 passes advance it 1000 times.
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_160622 = "160622";
                UnityEngine.Debug.Log(v_160622);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_208964 = "208964";
                UnityEngine.Debug.Log(v_208964);
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(258162);
        }
        else
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        // The long result is the literal 0 on every path.
        return 0;
    }
}
