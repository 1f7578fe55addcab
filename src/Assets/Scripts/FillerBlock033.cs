/*
 * Logs a mix of random values, fixed numbers and literal strings to the Unity console, then
 * returns a zero Vector3. Run executes ten blocks top to bottom: six if/else blocks that log once
 * each, three for loops and one while loop. With the default flags and counts, one call makes
 * 3×1000 + 1000 + 6 = 4006 log calls; if openIfElse is false the six single logs take their else
 * branches, but the count stays the same.
 */
using UnityEngine;

public static class FillerBlock033
{
    public static Vector3 Run()
    {
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "661513";
            Debug.Log(phrase);
        }
        if (openIfElse)
        {
            string phrase = "949526";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(247592);
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "269766";
            Debug.Log(phrase);
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "826578";
            Debug.Log(phrase);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range(0, 100) on ints yields 0 through 99; 100 itself is never produced.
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
            string phrase = "455498";
            Debug.Log(phrase);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "920145";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(148323);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(395047);
            }
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            Debug.Log(142521);
        }
        // new Vector3() has all three components at 0, the same value as Vector3.zero.
        return new Vector3();
    }
    /// <summary>
    /// Set this before calling Run; each for block reads it again when it starts.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
