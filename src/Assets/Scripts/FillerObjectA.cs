/// <summary>
/// Writes a fixed sequence of console entries and returns null. Run has four while loops, four for
/// loops and two if-else pairs, each behind one of the class's public static flags. Loop lengths
/// are read from the two count fields. At the defaults a call logs 8002 entries; with openWhile set
/// to false it logs only the 4002 from the for loops and if-else pairs.
/// </summary>
public static class FillerObjectA
{
    public static object Run()
    {
        if (openWhile)
        {
            // The counter is declared inside the block, so each while loop restarts from zero. It
            // runs exactly whileLoopCycleCount times when that count is positive.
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
                UnityEngine.Debug.Log(992539);
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "35996";
            UnityEngine.Debug.Log(text);
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(616673);
                index++;
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "6249";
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
                UnityEngine.Debug.Log(462345);
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "681787";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "49173";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(347328);
            }
        }
        // The result is always null, so a caller that uses it as an object must handle the null
        // itself.
        return null;
    }
    /// <summary>
    /// All five fields are public and static, so any code can change them, and the next call to Run
    /// uses whatever values they hold.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
