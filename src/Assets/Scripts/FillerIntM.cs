/*
 * Writes a fixed run of messages to the Unity console and returns 0, which nothing it logs
 * affects. Five public static fields steer it: three switches decide whether each kind of block
 * runs, and two counts set how many lines each loop writes. The fields are shared by every caller
 * and keep any change for later calls. With the defaults a call writes 7003 lines, and 2001 of
 * them are values drawn from UnityEngine.Random.
 */
using UnityEngine;

public static class FillerIntM
{
    /// <summary>
    /// This is the number of passes for each for block; zero or a negative value makes those blocks
    /// write nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static int Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(123374);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(141770);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                // Range with int bounds excludes the top, so each value is 0 to 99, and every draw
                // advances Unity's shared random state.
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        // With openIfElse true only the first branch runs. Setting it false swaps in the else
        // output here and in the later if/else blocks, and each of those blocks still writes one
        // line.
        if (openIfElse)
        {
            string v_654160 = "654160";
            UnityEngine.Debug.Log(v_654160);
        }
        else
        {
            string v_42922 = "42922";
            UnityEngine.Debug.Log(v_42922);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_956223 = "956223";
                UnityEngine.Debug.Log(v_956223);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_601949 = "601949";
                UnityEngine.Debug.Log(v_601949);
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
            UnityEngine.Debug.Log(395776);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_788216 = "788216";
                UnityEngine.Debug.Log(v_788216);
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

        if (openIfElse)
        {
            UnityEngine.Debug.Log(942988);
        }
        else
        {
            string v_253319 = "253319";
            UnityEngine.Debug.Log(v_253319);
        }
        // Returns 0 whatever the switches and counts are set to.
        return 0;
    }

}
