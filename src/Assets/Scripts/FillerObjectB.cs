/// <summary>
/// Logs a fixed set of entries to the Unity console and returns null. Run steps through five
/// if-else pairs, three while loops and two for loops, each controlled by one of the class's public
/// static fields. With the defaults one call writes 5005 entries, and only one of them is a random
/// number. Most of the random draws sit in else branches, which a true openIfElse never reaches.
/// </summary>
public static class FillerObjectB
{
    public static object Run()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(440204);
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
                string text = "281557";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(267058);
                index++;
            }
        }
        // Both branches draw from Random.Range(0, 100) and log a value from 0 to 99, so this block
        // logs a random number whichever way openIfElse is set.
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
            string text = "330514";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(666078);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "122099";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(911813);
        }
        else
        {
            UnityEngine.Debug.Log(301777);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(224425);
                index++;
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(51647);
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
                UnityEngine.Debug.Log(132298);
            }
        }
        // Null is returned on every path; nothing logged above affects it.
        return null;
    }
    /// <summary>
    /// forLoopCycleCount sets the length of both for loops here. At 1000 they write 2000 of the
    /// 5005 default entries.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
