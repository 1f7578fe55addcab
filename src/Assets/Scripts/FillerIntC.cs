/// <summary>
/// Sends a fixed run of literal messages and random numbers to the Unity console, then returns 0.
/// The three flags and two counts are public static fields shared by every call, so code elsewhere
/// can switch whole groups of blocks off or shorten them between calls. By default a call writes
/// 6004 entries from three while loops, three for loops and four if-else pairs. Of those entries,
/// 4002 are freshly drawn numbers.
/// </summary>
public static class FillerIntC
{
    public static int Run()
    {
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
                string text = "895995";
                UnityEngine.Debug.Log(text);
            }
        }
        // Both branches here draw and log a number from 0 to 99, so openIfElse changes nothing
        // about what this block writes.
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            UnityEngine.Debug.Log(435130);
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
        if (openIfElse)
        {
            string text = "663476";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "325652";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(358645);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        // Returns the constant 0 on every path.
        return 0;
    }
    /// <summary>
    /// Read as the upper bound of each for loop as that loop starts. At 1000 the three for blocks
    /// write 3000 entries together, and at 0 or below they write none.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
