/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns null
 * as an object. Static flags choose which blocks run and static counts set how many passes each
 * loop makes. Any change to them carries over to every later call. With the defaults Run logs 5005
 * times: three for loops and two while loops of 1000 passes, plus five single logs.
 */
using UnityEngine;

public static class FillerObjectH
{
    /// <summary>
    /// Passes per for loop; each for loop logs its own fixed integer on every pass.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// True by default, so each if/else takes its first arm.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; 0 or less skips their logs.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static object Run()
    {
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB0 = "93549";
                Debug.Log(strB0);
                count++;
            }
        }
        if (openIfElse)
        {
            string strB1 = "943637";
            Debug.Log(strB1);
        }
        else
        {
            var funnyVar = 633451;
            Debug.Log(funnyVar);
        }
        // Both arms draw and log a random number from 0 to 99, so the flag makes no difference
        // here.
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 414679;
                Debug.Log(funnyVar);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 757498;
                Debug.Log(funnyVar);
            }
        }
        if (openIfElse)
        {
            var funnyVar = 204708;
            Debug.Log(funnyVar);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 631738;
                Debug.Log(funnyVar);
            }
        }
        if (openIfElse)
        {
            string strB2 = "224369";
            Debug.Log(strB2);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        // Either arm logs a string literal; the flag only picks which one.
        if (openIfElse)
        {
            string strB3 = "487701";
            Debug.Log(strB3);
        }
        else
        {
            string strB4 = "193699";
            Debug.Log(strB4);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 28755;
                Debug.Log(funnyVar);
                count++;
            }
        }
        // Returns null in every case, so callers get no object back from the work above.
        return null;
    }
}
