/*
 * Logs a fixed run of messages to the Unity console and returns 0 as a long. Run handles four for
 * loops, one while loop and five if/else blocks in sequence, gating each on its static flag. With
 * default settings it makes 4×1000 + 1000 + 5 = 5005 log calls; only the single while block
 * depends on whileLoopCycleCount, so changing that count changes the total by the same amount.
 */
using UnityEngine;

public static class FillerBlock040
{
    public static long Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string phrase = "282859";
                Debug.Log(phrase);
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
            Debug.Log(604812);
        }
        else
        {
            string phrase = "711153";
            Debug.Log(phrase);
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
            Debug.Log(418048);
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
                Debug.Log(148871);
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
        // Both branches are identical, so one random value in 0..99 is logged whatever openIfElse
        // is.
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
        // openIfElse true logs a random value; false logs a literal string instead.
        if (openIfElse)
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        else
        {
            string phrase = "22455";
            Debug.Log(phrase);
        }
        if (openIfElse)
        {
            string phrase = "715630";
            Debug.Log(phrase);
        }
        else
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        // 0 is returned on every call, whether or not any block ran.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
