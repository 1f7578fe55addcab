/*
 * Writes integers, strings and random numbers to the Unity console with Debug.Log and returns 0.
 * The static flags decide which blocks run and the static counts set how long the loops last;
 * every caller shares both. With the defaults Run logs 5005 times: four while loops and one for
 * loop of 1000 passes each, plus five single logs, three of them string literals.
 */
using UnityEngine;

public static class FillerIntH
{
    /// <summary>
    /// Loop length for the for block; a negative value gives zero passes rather than an error.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Each if/else takes its first arm while this stays true.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Loop length for each while block; the counter is compared before each pass, so 0 logs
    /// nothing.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    public static int Run()
    {
        if (openIfElse)
        {
            string strB0 = "79606";
            Debug.Log(strB0);
        }
        else
        {
            var funnyVar = 931695;
            Debug.Log(funnyVar);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string strB1 = "962198";
                Debug.Log(strB1);
            }
        }
        if (openIfElse)
        {
            var funnyVar = 735078;
            Debug.Log(funnyVar);
        }
        else
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        // Both arms here log a string literal, so the flag only changes which text appears.
        if (openIfElse)
        {
            string strB2 = "162476";
            Debug.Log(strB2);
        }
        else
        {
            string strB3 = "253080";
            Debug.Log(strB3);
        }
        if (openIfElse)
        {
            int num = UnityEngine.Random.Range(0, 100);
            Debug.Log(num);
        }
        else
        {
            string strB4 = "13595";
            Debug.Log(strB4);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 508821;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openIfElse)
        {
            string strB5 = "574847";
            Debug.Log(strB5);
        }
        else
        {
            string strB6 = "52761";
            Debug.Log(strB6);
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                string strB7 = "927850";
                Debug.Log(strB7);
                count++;
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                var funnyVar = 693398;
                Debug.Log(funnyVar);
                count++;
            }
        }
        if (openWhile)
        {
            var count = 0;
            while (count < whileLoopCycleCount)
            {
                // Draws from 0 to 99, since the int overload of Random.Range leaves out the upper
                // bound; each pass draws anew.
                int num = UnityEngine.Random.Range(0, 100);
                Debug.Log(num);
                count++;
            }
        }
        // Returns 0 no matter how the flags are set.
        return 0;
    }
}
