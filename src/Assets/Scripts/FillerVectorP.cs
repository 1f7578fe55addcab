/*
 * Logs a preset series of values to the Unity console and returns default(Vector3), which is (0,
 * 0, 0). Which blocks run and how long each loop lasts come from public static fields that every
 * caller shares and that hold their values between calls. At the defaults, six for blocks and one
 * while block log 1000 lines each and three if/else blocks log one each, for 7003 lines in total.
 */
using UnityEngine;

public static class FillerVectorP
{
    /// <summary>
    /// This sizes six of the seven loops, so it sets 6000 of the default lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
    {
        // Only this if/else can draw a random value, and only while openIfElse is true. The other
        // two log fixed values on either branch.
        if (openIfElse)
        {
            var value = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(value);
        }
        else
        {
            string v_13539 = "13539";
            UnityEngine.Debug.Log(v_13539);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(6018);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_389349 = "389349";
                UnityEngine.Debug.Log(v_389349);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(932702);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(270812);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_300143 = "300143";
                UnityEngine.Debug.Log(v_300143);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // Each pass draws from Range(0, 100), giving a value from 0 to 99.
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

        if (openIfElse)
        {
            UnityEngine.Debug.Log(577706);
        }
        else
        {
            UnityEngine.Debug.Log(325103);
        }

        if (openIfElse)
        {
            string v_641028 = "641028";
            UnityEngine.Debug.Log(v_641028);
        }
        else
        {
            UnityEngine.Debug.Log(586584);
        }
        return default(Vector3);
    }
}
