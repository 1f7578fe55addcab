/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns a zero
 * Vector3. Static flags switch block groups and static counts set loop lengths; all callers share
 * them. With the defaults Run logs 6004 times: five for loops and one while loop of 1000 passes,
 * plus four single logs, each a random draw.
 */
using UnityEngine;

public static class FillerVectorG
{
    /// <summary>
    /// Passes per for loop; with five for loops, each unit added here adds five log calls.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// True by default, so each if/else logs a random number from its first arm.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes for the single while loop; zero or below logs nothing there.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
    {
        // Both arms draw from 0 to 99, here and in the next block, so the flag has no effect on
        // them.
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
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            var funnyVar = 482550;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB0 = "236205";
                Debug.Log(strB0);
            }
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB1 = "280924";
            Debug.Log(strB1);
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
                string strB2 = "431138";
                Debug.Log(strB2);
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
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 847216;
                Debug.Log(funnyVar);
            }
        }
        // default(Vector3) is (0, 0, 0), and it is returned in every case.
        return default(Vector3);
    }
}
