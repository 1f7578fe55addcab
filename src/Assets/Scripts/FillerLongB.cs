/// <summary>
/// Logs a fixed mix of literal values and random numbers to the Unity console and returns 0 as a
/// long. Its four for loops, three while loops and three if-else pairs run in source order. Each
/// block is gated by one of five public static fields that the class exposes for callers to change.
/// With the defaults, one call writes 7003 entries and draws 3001 random numbers.
/// </summary>
public static class FillerLongB
{
    public static long Run()
    {
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(806579);
            }
        }
        // openIfElse picks the branch for every if-else in Run at once. There is no switch for a
        // single block, so setting it to false flips all three together.
        if (openIfElse)
        {
            string text = "516428";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                // Each Random.Range(0, 100) call returns a value from 0 to 99 and advances
                // UnityEngine.Random's shared state. That also shifts the sequence any other
                // seeded code sees afterwards.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                index++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "3455";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(90423);
                index++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openIfElse)
        {
            string text = "337899";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "530957";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            UnityEngine.Debug.Log(767672);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                index++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "629188";
                UnityEngine.Debug.Log(text);
            }
        }
        return 0L;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
