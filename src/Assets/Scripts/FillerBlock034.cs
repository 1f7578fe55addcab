/*
 * Writes a fixed pattern of Debug.Log output to the Unity console and returns null. Ten blocks run
 * in sequence: six for loops, three while loops and one if/else, each enabled by its own static
 * flag. Defaults give 6×1000 + 3×1000 + 1 = 9001 log calls per Run; with openForLoop false that
 * falls to 3001, and with openWhile also false only the single if/else log is left.
 */
using UnityEngine;

public static class FillerBlock034
{
    public static object Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(664670);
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
        // Both branches log a fixed number, differing only in which one, so the block always makes
        // exactly one call.
        if (openIfElse)
        {
            Debug.Log(630239);
        }
        else
        {
            Debug.Log(604136);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "516571";
                Debug.Log(phrase);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // A new random value in 0..99 is drawn on every iteration, not once per block.
                int value = Random.Range(0, 100);
                Debug.Log(value);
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
                string phrase = "240610";
                Debug.Log(phrase);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(627590);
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(171717);
                counter++;
            }
        }
        // null is returned whether or not any block ran.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
