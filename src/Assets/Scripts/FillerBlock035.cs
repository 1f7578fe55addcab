/*
 * Produces console output through Debug.Log and returns a zero Vector3. Run goes through four
 * while loops, two for loops and four if/else blocks in a fixed order, each gated by a public
 * static flag that is read when the block is reached. With defaults that is 4×1000 + 2×1000 + 4 =
 * 6004 log calls; raising whileLoopCycleCount to 2000 gives 8000 + 2000 + 4 = 10004.
 */
using UnityEngine;

public static class FillerBlock035
{
    public static Vector3 Run()
    {
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                // The counter++ at the end of the body is what ends the loop; without it the loop
                // would never exit.
                int i = Random.Range(0, 100);
                Debug.Log(i);
                counter++;
            }
        }
        if (openIfElse)
        {
            string phrase = "145726";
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
                string phrase = "606148";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(840034);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string phrase = "431155";
                Debug.Log(phrase);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(954916);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(125280);
        }
        else
        {
            string phrase = "500726";
            Debug.Log(phrase);
        }
        // With openIfElse true this logs a literal string; otherwise it logs a random value in
        // 0..99.
        if (openIfElse)
        {
            string phrase = "890042";
            Debug.Log(phrase);
        }
        else
        {
            int i = Random.Range(0, 100);
            Debug.Log(i);
        }
        if (openIfElse)
        {
            string phrase = "966356";
            Debug.Log(phrase);
        }
        else
        {
            Debug.Log(228128);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // The result is (0, 0, 0) on every call.
        return new Vector3();
    }
    /// <summary>
    /// Any non-positive value skips the bodies of both for blocks in Run.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
