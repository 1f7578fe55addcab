/*
 * Logs a fixed sequence of numbers, literal strings and random values through Debug.Log, then
 * returns 0. Ten blocks run in order, each checking one of the public static flags declared after
 * Run; five are for loops, three are while loops and two are single if/else logs. With default
 * settings a call yields 5×1000 + 3×1000 + 2 = 8002 log calls, and setting openForLoop to false
 * removes 5000 of them.
 */
using UnityEngine;

public static class FillerBlock030
{
    public static int Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(181012);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "684837";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Each iteration draws a fresh value from UnityEngine.Random's shared generator,
                // so running this shifts the random sequence seen by other callers.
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
                string phrase = "223461";
                Debug.Log(phrase);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "151503";
                Debug.Log(phrase);
            }
        }
        // When openIfElse is false, the else branch logs a fixed number instead of a random one.
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            Debug.Log(149570);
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
            Debug.Log(194346);
        }
        else
        {
            string phrase = "542354";
            Debug.Log(phrase);
        }
        // The return value is a constant and never depends on the logging above.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
