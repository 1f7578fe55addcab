/*
 * Logs a fixed sequence of numbers, strings and random values to the Unity console and returns 0.
 * Ten blocks run top to bottom: four while loops, three for loops and three if/else blocks, each
 * checked against its flag when it is reached. Default values give 4×1000 + 3×1000 + 3 = 7003 log
 * calls per call; turning openWhile off removes 4000 of them.
 */
using UnityEngine;

public static class FillerBlock038
{
    public static int Run()
    {
        if (openIfElse)
        {
            Debug.Log(388268);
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
                int i = Random.Range(0, 100);
                Debug.Log(i);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(59515);
        }
        else
        {
            string phrase = "356591";
            Debug.Log(phrase);
        }
        // Both branches draw and log a random value in 0..99, so openIfElse has no effect on this
        // block.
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
                // Each of the forLoopCycleCount iterations draws its own value.
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(162781);
                counter++;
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
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "56661";
                Debug.Log(phrase);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(808843);
                counter++;
            }
        }
        // The int result is a constant and does not reflect anything the logging did.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Bounds all four while loops; with a value of 10 they log 40 times in total.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
