/// <summary>
/// Writes a fixed sequence of console entries and returns null. Run begins with three if-else pairs
/// and a for loop. It then runs five while loops with one more if-else pair among them, and each
/// block is guarded by a public static field of the class. By default a call logs 6004 entries,
/// 5000 of them from the while loops, so whileLoopCycleCount has the largest effect on how many
/// entries a call writes.
/// </summary>
public static class FillerObjectC
{
    public static object Run()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(562532);
        }
        else
        {
            UnityEngine.Debug.Log(161128);
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(569420);
        }
        else
        {
            string text = "333494";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse)
        {
            string text = "994106";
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
        // With openWhile set to false, all five while blocks are skipped at once and a call writes
        // only 1004 entries.
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "653704";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(542907);
                index++;
            }
        }
        // Both branches draw and log a number from 0 to 99, so the flag does not change what this
        // block writes.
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
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "508456";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(998732);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "182543";
                UnityEngine.Debug.Log(text);
                index++;
            }
        }
        // Null comes back on every path.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
