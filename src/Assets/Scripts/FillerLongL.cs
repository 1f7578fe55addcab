/*
 * Writes a fixed set of console messages through UnityEngine.Debug and returns a long 0 that does
 * not depend on them. Three public static flags turn block kinds on or off, and two public static
 * counts size the loops. Because they are static, they hold their values between calls from
 * anywhere. At the defaults there are five for blocks, two while blocks and three if/else blocks,
 * giving 7003 lines.
 */
using UnityEngine;

public static class FillerLongL
{
    /// <summary>
    /// Each for block reads this value fresh, so changing it between calls changes the next run's
    /// length; 0 or less skips those loops.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static long Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_99582 = "99582";
                UnityEngine.Debug.Log(v_99582);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(200853);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                string v_255462 = "255462";
                UnityEngine.Debug.Log(v_255462);
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(67627);
        }
        else
        {
            string v_193465 = "193465";
            UnityEngine.Debug.Log(v_193465);
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                // Range(0, 100) yields 0 through 99. The two random for blocks together draw 2000
                // values per call at the defaults.
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                var value = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(value);
            }
        }

        // This if/else block and the one below each write one fixed value. Flipping openIfElse
        // changes only which value they write.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(2473);
        }
        else
        {
            string v_1554 = "1554";
            UnityEngine.Debug.Log(v_1554);
        }

        if (openIfElse)
        {
            string v_208657 = "208657";
            UnityEngine.Debug.Log(v_208657);
        }
        else
        {
            string v_142554 = "142554";
            UnityEngine.Debug.Log(v_142554);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string v_174622 = "174622";
                UnityEngine.Debug.Log(v_174622);
                a++;
            }
        }

        if (openForLoop)
        {
            for (var i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(315128);
            }
        }
        return 0;
    }
}
