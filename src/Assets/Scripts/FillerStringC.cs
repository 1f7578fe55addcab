/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns null
 * as a string. Static flags turn block groups on or off and static counts set loop lengths, and
 * all callers share them. With the defaults Run makes 6004 log calls: three for loops and three
 * while loops of 1000 passes, plus four single logs, each of which draws a random number.
 */
using UnityEngine;

public static class FillerStringC
{
    /// <summary>
    /// Passes per for loop; the first two for loops log fixed strings, and the last draws random
    /// numbers.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// True by default, so every if/else here logs a random number.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; it is compared before each pass, so zero logs nothing.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static string Run()
    {
        // Both arms draw and log a value from 0 to 99, so this block acts alike whatever the flag
        // says.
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
                var funnyVar = "205501";
                Debug.Log(funnyVar);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var localVar = "17492";
                Debug.Log(localVar);
                count++;
            }
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB0 = "836874";
            Debug.Log(strB0);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                // Despite its name, num holds a fixed integer here, so this loop logs the same
                // value 1000 times by default.
                var num = 60265;
                Debug.Log(num);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = "349190";
                Debug.Log(funnyVar);
            }
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB2 = "341893";
            Debug.Log(strB2);
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB3 = "316118";
            Debug.Log(strB3);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        // Returns null rather than a string; callers that use the result must handle null.
        return null;
    }
}
