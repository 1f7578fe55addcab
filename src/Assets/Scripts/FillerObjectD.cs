/// <summary>
/// Logs a fixed series of literal values and random numbers to the Unity console and returns null.
/// Run alternates four if-else pairs with three for loops and three while loops. Every block tests
/// one of the class's five public static fields when it is reached. With the defaults a call writes
/// 6004 entries, 1002 of them random numbers from 0 to 99.
/// </summary>
public static class FillerObjectD
{
    public static object Run()
    {
        if (openIfElse)
        {
            string text = "625275";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(203994);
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
                UnityEngine.Debug.Log(284816);
            }
        }
        // The loop bound is read again on each test of the condition. The loop therefore ends on
        // the field's current value, not on a copy taken when Run started.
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
                string text = "39042";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "222628";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            UnityEngine.Debug.Log(905791);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(753517);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(841025);
                index++;
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "671527";
            UnityEngine.Debug.Log(text);
        }
        return null;
    }
    /// <summary>
    /// Setting forLoopCycleCount to 5, for example, shrinks the three for blocks from 3000 entries
    /// to 15, so a call writes 3019 entries.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
