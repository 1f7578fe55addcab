/*
 * Logs a fixed run of integers, strings and random numbers to the Unity console with Debug.Log,
 * then returns 0. Three static flags switch whole kinds of block on or off, and two static counts
 * set loop lengths. Because they are static, a change made by any caller holds for all later Run
 * calls. With the defaults Run makes 7003 log calls: seven loops of 1000 passes plus three single
 * logs.
 */
using UnityEngine;

public static class FillerIntF
{
    /// <summary>
    /// Passes per for loop; zero or less makes every for loop log nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Picks the arm of each if/else; the else arms run only once this is set false.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; each loop stops when count reaches this value, so even int.MaxValue
    /// ends without overflow.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static int Run()
    {
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB0 = "643071";
                Debug.Log(strB0);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 362776;
                Debug.Log(funnyVar);
            }
        }
        if (openIfElse)
        {
            // Random.Range with int bounds excludes the maximum, so this logs 0 to 99.
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            var funnyVar = 270587;
            Debug.Log(funnyVar);
        }
        // Unlike the block above, the true arm logs a constant and the random draw sits in the
        // else arm.
        if (openIfElse)
        {
            var funnyVar = 374654;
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
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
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
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 715347;
                Debug.Log(funnyVar);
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
            var funnyVar = 753448;
            Debug.Log(funnyVar);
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
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB1 = "351082";
                Debug.Log(strB1);
                count++;
            }
        }
        // Returns 0 regardless of the flags or counts.
        return 0;
    }
}
