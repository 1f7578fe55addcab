/// <summary>
/// Writes a fixed series of console entries and returns 0 as a long. Run checks the class's public
/// static flags block by block: six for loops, three while loops and a single if-else pair. Each
/// loop takes its length from one of the two count fields at the moment it starts. With the
/// defaults a call logs 9001 entries, of which 3000 are random numbers from 0 to 99.
/// </summary>
public static class FillerLongA
{
    public static long Run()
    {
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(346218);
            }
        }
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                string text = "709721";
                UnityEngine.Debug.Log(text);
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
                UnityEngine.Debug.Log(326232);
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
        if (openWhile)
        {
            int index = 0;
            while (index < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(224270);
                index++;
            }
        }
        // This is the only if-else in Run. With openIfElse at its default of true it logs the
        // text, and only setting the flag to false switches it to the number literal.
        if (openIfElse)
        {
            string text = "712964";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(34030);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(946579);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                UnityEngine.Debug.Log(781455);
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
        // The literal 0L matches the declared return type; nothing computed above feeds into it.
        return 0L;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
