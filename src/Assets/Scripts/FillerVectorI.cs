/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns a zero
 * Vector3. Static flags pick which blocks run and static counts set loop lengths, and every caller
 * shares both. Six if/else blocks each log once, and two while loops and two for loops of 1000
 * passes make up the rest, for 4006 calls with the defaults.
 */
using UnityEngine;

public static class FillerVectorI
{
    /// <summary>
    /// Passes per for loop; both for loops log fixed values, never random ones.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// True by default; then only one if/else draws a random number, and the others log literals.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; it is compared before each pass, so 0 or less logs nothing.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
    {
        if (openIfElse)
        {
            string strB0 = "420672";
            Debug.Log(strB0);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openIfElse)
        {
            string strB1 = "834798";
            Debug.Log(strB1);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openIfElse)
        {
            string strB2 = "777023";
            Debug.Log(strB2);
        }
        else
        {
            var funnyVar = 730147;
            Debug.Log(funnyVar);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB3 = "530698";
                Debug.Log(strB3);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var funnyVar = 489969;
                Debug.Log(funnyVar);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 552774;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openIfElse)
        {
            // Random.Range on ints excludes the top bound, giving 0 to 99.
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            var funnyVar = 251207;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB4 = "214692";
                Debug.Log(strB4);
            }
        }
        if (openIfElse)
        {
            string strB5 = "7361";
            Debug.Log(strB5);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        if (openIfElse)
        {
            var funnyVar = 105249;
            Debug.Log(funnyVar);
        }
        else
        {
            string strB6 = "462070";
            Debug.Log(strB6);
        }
        // default(Vector3) is (0, 0, 0), so the return never varies.
        return default(Vector3);
    }
}
