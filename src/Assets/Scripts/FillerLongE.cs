/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns 0 as a
 * long. Static flags pick which blocks run and static counts set loop lengths. Because they are
 * static, one caller's change applies to all later calls. With the defaults Run logs 5005 times:
 * three for loops and two while loops of 1000 passes each, plus five single logs.
 */
using UnityEngine;

public static class FillerLongE
{
    /// <summary>
    /// Passes for each of the three for loops; zero or less leaves them empty.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Chooses the arm of each if/else; the default true keeps the else arms idle.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes for each while loop; setting it to 500 halves their share and, with the other
    /// defaults, gives 4005 calls overall.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            var funnyVar = 947169;
            Debug.Log(funnyVar);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 178781;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openIfElse)
        {
            string strB0 = "131262";
            Debug.Log(strB0);
        }
        else
        {
            string strB1 = "834190";
            Debug.Log(strB1);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 368992;
                Debug.Log(funnyVar);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 306385;
                Debug.Log(funnyVar);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 834319;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openIfElse)
        {
            var funnyVar = 607894;
            Debug.Log(funnyVar);
        }
        else
        {
            var funnyVar = 462887;
            Debug.Log(funnyVar);
        }
        // Both arms draw and log a random number, so this block behaves alike whichever way the
        // flag is set.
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
            var funnyVar = 391207;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range(0, 100) on ints yields 0 through 99, with a fresh draw on each
                // pass.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        // The long result is 0L in every case.
        return 0L;
    }
}
