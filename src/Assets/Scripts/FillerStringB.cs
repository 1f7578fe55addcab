/// <summary>
/// Logs a fixed pattern of entries to the Unity console and returns a null string. Run has two
/// while loops, five for loops and three if-else pairs in a fixed order, each switched by one of
/// the class's public static fields. At the defaults a call writes 7003 entries. Of these, 5000
/// come from the for loops and 2002 are random numbers.
/// </summary>
public static class FillerStringB
{
    public static string Run()
    {
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "629927";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "400924";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(148256);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(232831);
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(63468);
            }
        }
        // Both branches draw and log a number from 0 to 99, so openIfElse does not change this
        // block's output. The same holds for the pair two blocks below.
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
            UnityEngine.Debug.Log(600389);
        }
        else
        {
            UnityEngine.Debug.Log(380617);
        }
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        return null;
    }
    /// <summary>
    /// forLoopCycleCount drives five of the ten blocks, so it has the largest effect on how many
    /// entries a call writes. At 0, only 2003 entries remain.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
