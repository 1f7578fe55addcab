/*
 * Emits repeated console messages through Debug.Log and returns a null string. Of its ten blocks,
 * seven are while loops sized by whileLoopCycleCount, two are for loops sized by
 * forLoopCycleCount, and one is an if/else; each is skipped when its flag is false. With defaults
 * the total is 7×1000 + 2×1000 + 1 = 9001 log calls, so whileLoopCycleCount drives most of the
 * output: halving it to 500 drops the total to 5501.
 */
using UnityEngine;

public static class FillerBlock032
{
    public static string Run()
    {
        if (openWhile)
        {
            int counter = 0;
            // A whileLoopCycleCount of 0 or less makes the condition false on entry, so the body
            // never runs.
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
                Debug.Log(551657);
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "575526";
                Debug.Log(phrase);
                counter++;
            }
        }
        // This is the only block here that logs exactly once; openIfElse picks a literal string or
        // a fixed number.
        if (openIfElse)
        {
            string phrase = "59314";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(399075);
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
                string phrase = "757916";
                Debug.Log(phrase);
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(6314);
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
        // Callers of this string-returning method receive null, not an empty string.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
