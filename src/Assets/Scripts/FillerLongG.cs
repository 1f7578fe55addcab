/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns 0 as a
 * long. Static flags turn groups of blocks on or off, and static counts size the loops; all
 * callers share both. With the defaults Run makes 7003 log calls: four for loops and three while
 * loops of 1000 passes, plus three single logs. Only two of the for loops draw random numbers; the
 * others log fixed values.
 */
using UnityEngine;

public static class FillerLongG
{
    /// <summary>
    /// Passes per for loop; setting it to 10 brings the default total to 3043 calls.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Selects the arm of each if/else; true keeps the else arms from running.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; it is compared before each pass, so a value of 0 logs nothing.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openIfElse)
        {
            var funnyVar = 267022;
            Debug.Log(funnyVar);
        }
        else
        {
            string strB0 = "179923";
            Debug.Log(strB0);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB1 = "621339";
                Debug.Log(strB1);
                count++;
            }
        }
        // Each arm logs its own fixed integer; only the literal changes with the flag.
        if (openIfElse)
        {
            var funnyVar = 731417;
            Debug.Log(funnyVar);
        }
        else
        {
            var funnyVar = 250543;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB2 = "6786";
                Debug.Log(strB2);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB3 = "745231";
                Debug.Log(strB3);
            }
        }
        if (openIfElse)
        {
            string strB4 = "3158";
            Debug.Log(strB4);
        }
        else
        {
            string strB5 = "848849";
            Debug.Log(strB5);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range with int bounds leaves out 100, so this logs 0 to 99.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 787473;
                Debug.Log(funnyVar);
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
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB6 = "698236";
                Debug.Log(strB6);
                count++;
            }
        }
        // Returns 0L whatever happened above.
        return 0L;
    }
}
