/*
 * Writes console messages through Debug.Log and returns a zero Vector3. Run steps through two
 * while loops, three for loops and five if/else blocks in a fixed order, each controlled by one of
 * the public static fields declared after it. With default values, 2×1000 + 3×1000 + 5 = 5005 log
 * calls are made; each if/else block contributes exactly one call, whichever branch runs.
 */
using UnityEngine;

public static class FillerBlock037
{
    public static Vector3 Run()
    {
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                int i = Random.Range(0, 100);
                Debug.Log(i);
                counter++;
            }
        }
        if (openIfElse)
        {
            string phrase = "788774";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(227022);
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "963521";
            Debug.Log(phrase);
        }
        // Both branches log a literal string, so the flag only selects which string is written.
        if (openIfElse)
        {
            string phrase = "65498";
            Debug.Log(phrase);
        }
        else
        {
            string phrase = "107721";
            Debug.Log(phrase);
        }
        // The two branches are the same, so this logs one random 0..99 value regardless of
        // openIfElse.
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(849371);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                int i = Random.Range(0, 100);
                Debug.Log(i);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(333016);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            Debug.Log(107449);
        }
        return new Vector3();
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Read as the loop bound each time a while block starts; 0 or less skips both while bodies.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
