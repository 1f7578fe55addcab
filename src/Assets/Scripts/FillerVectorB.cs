/// <summary>
/// Logs a fixed run of literal values and random numbers to the Unity console and returns the zero
/// vector. Run's two while loops, four for loops and four if-else pairs run in order. Each block is
/// checked against one of the class's public static fields when it is reached. With the defaults a
/// call writes 6004 entries, 2002 of them random numbers from 0 to 99.
/// </summary>
public static class FillerVectorB
{
    public static UnityEngine.Vector3 Run()
    {
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(165781);
                index++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(36389);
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
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(443314);
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(496812);
        }
        else
        {
            string text = "984104";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse)
        {
            string text = "727391";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "78423";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(402551);
            }
        }
        // Both branches draw and log a random number, so the flag does not change what this block
        // writes.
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
            string text = "268732";
            UnityEngine.Debug.Log(text);
        }
        // The return value is default(Vector3), which is (0, 0, 0), on every path.
        return default(UnityEngine.Vector3);
    }
    /// <summary>
    /// Four for blocks read this bound. At the default of 1000 they account for 4000 of the 6004
    /// entries a call writes.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
