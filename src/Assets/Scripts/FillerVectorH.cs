/*
 * Logs integers, strings and random numbers to the Unity console with Debug.Log and returns a zero
 * Vector3. Static flags pick which blocks run and static counts set loop lengths; a change by any
 * caller holds for later calls. With the defaults Run logs 8002 times: five for loops and three
 * while loops of 1000 passes, plus two single logs. Only one for loop and one while loop draw
 * random numbers; the rest repeat fixed values.
 */
using UnityEngine;

public static class FillerVectorH
{
    /// <summary>
    /// Passes per for loop; four of the five for loops log the same string on every pass.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Picks the arm of the two if/else blocks; true by default.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Passes per while loop; setting it to 0 makes the default total 5002.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB0 = "401236";
                Debug.Log(strB0);
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 775329;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Int bounds make Random.Range leave out 100, so values fall from 0 to 99.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB1 = "819220";
                Debug.Log(strB1);
            }
        }
        if (openIfElse)
        {
            string strB6 = "714909";
            Debug.Log(strB6);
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
                string strB2 = "16135";
                Debug.Log(strB2);
            }
        }
        if (openIfElse)
        {
            var funnyVar = 54436;
            Debug.Log(funnyVar);
        }
        else
        {
            string strB3 = "416316";
            Debug.Log(strB3);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB4 = "637898";
                Debug.Log(strB4);
                count++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB5 = "272939";
                Debug.Log(strB5);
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
        // Returns (0, 0, 0) whatever the flags.
        return default(Vector3);
    }
}
