/// <summary>
/// Writes a fixed series of console entries and returns the zero vector. Run opens with two if-else
/// pairs and a while loop. It then runs five for loops with one more if-else pair among them, and
/// each block is tested against one of the class's public static fields. With the defaults a call
/// logs 6004 entries, 5000 of them from the for loops.
/// </summary>
public static class FillerVectorC
{
    public static UnityEngine.Vector3 Run()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(893941);
        }
        else
        {
            string text = "718434";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(542678);
        }
        else
        {
            string text = "188991";
            UnityEngine.Debug.Log(text);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(100797);
                index++;
            }
        }
        // These two back-to-back for loops draw 2000 numbers from 0 to 99 per call by default.
        // That advances UnityEngine.Random's shared generator by as many steps.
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
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "99331";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(430593);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(748275);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "272248";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            string text = "955674";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "806369";
            UnityEngine.Debug.Log(text);
        }
        // Returns (0, 0, 0) on every path.
        return default(UnityEngine.Vector3);
    }
    /// <summary>
    /// Five blocks use this bound. Setting openForLoop to false, or this count to 0, drops a call
    /// from 6004 entries to 1004.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
