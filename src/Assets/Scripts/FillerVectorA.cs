/// <summary>
/// Writes a fixed series of console entries and returns Vector3's default, the zero vector (0, 0,
/// 0). Run passes through three while loops, three for loops and four if-else pairs, each gated by
/// one of the class's public static fields. With the defaults a call writes 6004 entries. Only the
/// first for loop draws random numbers, 1000 of them.
/// </summary>
public static class FillerVectorA
{
    public static UnityEngine.Vector3 Run()
    {
        // Each while block keeps its own counter, so the three loops write whileLoopCycleCount
        // entries apiece, 3000 in total by default.
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "252959";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        // When openIfElse is false this else branch draws a random number; with the default of
        // true, only the literal is logged.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(580617);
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
                string text = "233367";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openIfElse)
        {
            string text = "767425";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "453992";
            UnityEngine.Debug.Log(text);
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
                UnityEngine.Debug.Log(818847);
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(332653);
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
                string text = "881225";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            string text = "587704";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(432786);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "719460";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        // default(Vector3) is the zero vector, so callers get (0, 0, 0) on every path no matter
        // which blocks ran.
        return default(UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
