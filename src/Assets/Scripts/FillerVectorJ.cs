/*
 * Writes integers, strings and random numbers to the Unity console with Debug.Log and returns a
 * zero Vector3. Static flags choose which blocks run and static counts set loop lengths; being
 * static, any caller's change holds for later calls. With the defaults Run makes 7003 log calls:
 * five for loops and two while loops of 1000 passes, plus three single logs. Two of the for loops
 * draw random numbers.
 */
using UnityEngine;

public static class FillerVectorJ
{
    /// <summary>
    /// Passes per for loop; at 1 the default total shrinks to 2008.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Selects the arm of each if/else; two of the three choose between two fixed integers.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; zero or a negative value logs nothing.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range with int bounds never returns 100, so values run from 0 to 99.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openIfElse)
        {
            string strB0 = "315796";
            Debug.Log(strB0);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openIfElse)
        {
            var funnyVar = 858285;
            Debug.Log(funnyVar);
        }
        else
        {
            var funnyVar = 79893;
            Debug.Log(funnyVar);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB1 = "473090";
                Debug.Log(strB1);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 709513;
                Debug.Log(funnyVar);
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
        if (openIfElse)
        {
            var funnyVar = 296236;
            Debug.Log(funnyVar);
        }
        else
        {
            var funnyVar = 98000;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB2 = "270299";
                Debug.Log(strB2);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 351990;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB3 = "963318";
                Debug.Log(strB3);
            }
        }
        // Returns (0, 0, 0) in every case.
        return default(Vector3);
    }
}
