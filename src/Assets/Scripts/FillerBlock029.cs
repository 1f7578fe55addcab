/*
 * Writes a fixed series of messages to the Unity console and returns null. Run passes through ten
 * blocks in order, each gated by one of the public static flags below; loop blocks repeat their
 * Debug.Log call forLoopCycleCount or whileLoopCycleCount times and if/else blocks log once. With
 * the defaults (all flags true, both counts 1000), one call makes 2×1000 + 3×1000 + 5 = 5005 log
 * calls.
 */
using UnityEngine;

public static class FillerBlock029
{
    public static object Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(266150);
            }
        }
        if (openIfElse)
        {
            // The int overload of Random.Range excludes its upper bound, so the logged value lies
            // in 0..99.
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "821542";
            Debug.Log(phrase);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "673219";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(868995);
        }
        else
        {
            string phrase = "975377";
            Debug.Log(phrase);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "146166";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "796470";
                Debug.Log(phrase);
            }
        }
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "782315";
            Debug.Log(phrase);
        }
        if (openIfElse)
        {
            string phrase = "443783";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(799183);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "256563";
                Debug.Log(phrase);
                counter++;
            }
        }
        // Both branches are identical, so this block logs one random value whatever openIfElse
        // holds.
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
        return null;
    }
    /// <summary>
    /// Read each time a for block is reached; 0 or a negative value skips those blocks' bodies.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
