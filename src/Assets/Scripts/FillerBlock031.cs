/*
 * Sends a fixed run of Debug.Log messages to the Unity console and returns 0 as a long. Run checks
 * its ten blocks in the order written against the static flags and counts at the bottom of the
 * class: three for loops, four while loops and three if/else blocks. With the defaults, 3×1000 +
 * 4×1000 + 3 = 7003 log calls are made per call; with both counts set to 0, only the three if/else
 * logs remain.
 */
using UnityEngine;

public static class FillerBlock031
{
    public static long Run()
    {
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
            // The counter is local to this block, so every while block starts again at 0 and runs
            // whileLoopCycleCount times.
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(473869);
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
        if (openIfElse)
        {
            string phrase = "627474";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(485842);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "998330";
                Debug.Log(phrase);
            }
        }
        // openIfElse chooses between a fixed number (true) and a random value in 0..99 (false).
        if (openIfElse)
        {
            Debug.Log(691397);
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
            string phrase = "850857";
            Debug.Log(phrase);
        }
        else
        {
            string phrase = "535335";
            Debug.Log(phrase);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(824822);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "85338";
                Debug.Log(phrase);
            }
        }
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
