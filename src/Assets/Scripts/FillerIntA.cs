/// <summary>
/// Writes a fixed series of entries to the Unity console and then returns 0. That 0 does not depend
/// on anything the method does along the way. Run walks its blocks from top to bottom, and five
/// public static fields decide which blocks run and how often. Each field is read when its block is
/// reached, so a change made between calls shows up on the next call. With both counts at their
/// default of 1000 and all three flags true, one call writes 5005 entries: three for blocks and two
/// while blocks of 1000 entries each, plus five single entries.
/// </summary>
public static class FillerIntA
{
    public static int Run()
    {
        if (openIfElse)
        {
            // Random.Range with int bounds excludes the maximum, so each drawn number lies in 0 to
            // 99. By default a call draws 3001 numbers and advances UnityEngine.Random's shared
            // generator by that many steps.
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "316777";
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
        if (openIfElse)
        {
            string text = "938184";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(230375);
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
            string text = "370859";
            UnityEngine.Debug.Log(text);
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
                UnityEngine.Debug.Log(113372);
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
        if (openIfElse)
        {
            UnityEngine.Debug.Log(347418);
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
                string text = "869819";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            string text = "665663";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(760449);
        }
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
