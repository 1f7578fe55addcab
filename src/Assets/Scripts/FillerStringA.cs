/// <summary>
/// Writes a fixed sequence of console entries and returns a null string. Most of Run's blocks are
/// while loops: there are six of them, against one for loop and three if-else pairs. Each block is
/// gated by one of the class's public static fields. With every flag true and both counts at 1000,
/// a call writes 7003 entries, 6000 of them from the while loops.
/// </summary>
public static class FillerStringA
{
    public static string Run()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(80240);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openIfElse)
        {
            string text = "280737";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        // Every while block here follows the same pattern: a fresh counter from zero, one log per
        // pass and an increment at the end of the body. Each one runs whileLoopCycleCount times,
        // or not at all when that count is zero or negative.
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "540234";
                UnityEngine.Debug.Log(text);
                index++;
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "996617";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "696084";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(349312);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "274211";
                UnityEngine.Debug.Log(text);
                index++;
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
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "899197";
            UnityEngine.Debug.Log(text);
        }
        // Callers receive null rather than an empty string, so any use of the result must check
        // for null first.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
