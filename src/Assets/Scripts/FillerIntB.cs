/// <summary>
/// Logs a fixed pattern of console entries and returns 0 whatever happens along the way. Run is a
/// straight line of guarded blocks: five while loops, three for loops and two if-else pairs. Each
/// block tests one of the class's public static fields when it is reached. With every flag true and
/// both counts at 1000, one call writes 8002 entries. Dropping whileLoopCycleCount to 10, for
/// example, cuts that to 5 × 10 + 3 × 1000 + 2 = 3052.
/// </summary>
public static class FillerIntB
{
    public static int Run()
    {
        if (openWhile)
        {
            // Each while block declares its own counter starting at zero, so a count of zero or
            // less skips the body entirely rather than running it once.
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(243315);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(220882);
                index++;
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(134110);
        }
        else
        {
            UnityEngine.Debug.Log(196710);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(501866);
                index++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(496998);
            }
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
            string text = "957611";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            // This branch runs only when openIfElse is false; with the default of true, the block
            // logs the fixed text instead.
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "482807";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "909083";
                UnityEngine.Debug.Log(text);
                index++;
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
