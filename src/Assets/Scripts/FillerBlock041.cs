/*
 * Writes a fixed series of Debug.Log messages, mostly literal strings, and returns null. Run
 * passes through five if/else blocks, three while loops and two for loops in the written order,
 * each enabled by one of the public static flags. With defaults one call makes 3×1000 + 2×1000 + 5
 * = 5005 log calls; if whileLoopCycleCount is 0 that drops to 2005, because no while body runs.
 */
using UnityEngine;

public static class FillerBlock041
{
    public static object Run()
    {
        if (openIfElse)
        {
            Debug.Log(480213);
        }
        else
        {
            string phrase = "775146";
            Debug.Log(phrase);
        }
        if (openWhile)
        {
            // The counter is declared inside this block, so each while block counts from 0
            // independently.
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "397250";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "972704";
                Debug.Log(phrase);
            }
        }
        if (openIfElse)
        {
            string phrase = "726910";
            Debug.Log(phrase);
        }
        else
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "519701";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openIfElse)
        {
            string phrase = "125089";
            Debug.Log(phrase);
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
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openIfElse)
        {
            Debug.Log(214739);
        }
        else
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "344247";
                Debug.Log(phrase);
                counter++;
            }
        }
        // Both branches log one random value in 0..99, so the flag does not change what this block
        // does.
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
        // null is the only value Run can return.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Shared by three while blocks; each of them runs this many iterations.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
