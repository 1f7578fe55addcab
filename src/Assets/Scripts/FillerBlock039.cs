/*
 * Writes repeated messages to the Unity console through Debug.Log and returns 0. Run's ten blocks
 * are three if/else logs, four for loops and three while loops, run in the order written and each
 * gated by a public static flag. With the defaults that is 4×1000 + 3×1000 + 3 = 7003 log calls;
 * setting forLoopCycleCount to 0 leaves 3003, because the for bodies then never execute.
 */
using UnityEngine;

public static class FillerBlock039
{
    public static int Run()
    {
        if (openIfElse)
        {
            string phrase = "210929";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(270320);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "503521";
                Debug.Log(phrase);
            }
        }
        if (openIfElse)
        {
            Debug.Log(8210);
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
                string phrase = "60570";
                Debug.Log(phrase);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // The int form of Random.Range returns 0..99 here, because the upper bound is
                // exclusive.
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // Either branch logs a literal string; the flag only decides which one appears.
        if (openIfElse)
        {
            string phrase = "425141";
            Debug.Log(phrase);
        }
        else
        {
            string phrase = "631489";
            Debug.Log(phrase);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(581464);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "834934";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(956884);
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
        return 0;
    }
    /// <summary>
    /// Bounds the four for blocks, so under the defaults it sets most of this method's output.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
