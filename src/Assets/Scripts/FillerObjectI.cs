/*
 * Writes integers, strings and random numbers to the Unity console with Debug.Log and returns
 * null. Static flags pick which blocks run and static counts set loop lengths; being static, every
 * caller shares them. The method leans on if/else blocks: six of them each log once, alongside
 * three while loops and one for loop of 1000 passes, giving 4006 calls with the defaults.
 */
using UnityEngine;

public static class FillerObjectI
{
    /// <summary>
    /// Passes for the single for loop; zero or below logs nothing there.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// With the default true, every if/else takes its first arm and the else arms stay idle.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; at 100 the default total drops to 1306.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static object Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB7 = "155431";
                Debug.Log(strB7);
            }
        }
        // Both arms log a string literal; the flag only changes which one.
        if (openIfElse)
        {
            string strB0 = "463116";
            Debug.Log(strB0);
        }
        else
        {
            string strB1 = "720715";
            Debug.Log(strB1);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB2 = "185259";
                Debug.Log(strB2);
                count++;
            }
        }
        if (openIfElse)
        {
            var funnyVar = 128931;
            Debug.Log(funnyVar);
        }
        else
        {
            string strB3 = "52689";
            Debug.Log(strB3);
        }
        if (openIfElse)
        {
            string strB4 = "111936";
            Debug.Log(strB4);
        }
        else
        {
            var funnyVar = 457387;
            Debug.Log(funnyVar);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                // Random.Range on ints leaves out the top bound, giving 0 to 99 on each pass.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
                count++;
            }
        }
        if (openIfElse)
        {
            var funnyVar = 752405;
            Debug.Log(funnyVar);
        }
        else
        {
            string strB5 = "135767";
            Debug.Log(strB5);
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
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            var funnyVar = 782901;
            Debug.Log(funnyVar);
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB6 = "66312";
            Debug.Log(strB6);
        }
        // The object result is null in every case.
        return null;
    }
}
