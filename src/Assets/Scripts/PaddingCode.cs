/*
 * Thirteen static classes, each with an Execute method that writes a run of fixed values and
 * random integers to the Unity console and then returns a constant default value. Each class keeps
 * its own five public static fields: three flags choose which blocks run, and two counts set how
 * many times each loop repeats. No class calls another, and nothing passes between blocks, so the
 * blocks inside an Execute do not depend on their order. With the default settings, one call to
 * Execute issues between 5,005 and 9,001 Debug.Log calls, depending on the class.
 */
using UnityEngine;
using BasicScript;
using System;

/// <summary>
/// Ten blocks run top to bottom: six loops and four if/else pairs. With both counts at 1000 and all
/// flags true, one call logs 6 × 1000 + 4 = 6,004 lines.
/// </summary>
public static class PaddingCode01
{
    /// <summary>
    /// Sets the number of passes in each for block. Zero or any negative value makes i &lt;
    /// forLoopCycleCount false at once, so those blocks log nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// When false, every for block is skipped entirely, and the if/else and while blocks still run.
    /// </summary>
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Chooses the branch of every if/else block at once. When false, all of them take their else
    /// branch, which in this class logs a different fixed string, so the number of lines stays the
    /// same and only their content changes.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// Read only by the while blocks of this class. The field with the same name in each other
    /// class is separate, so setting this one leaves those unchanged.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns 0 on every path; the result does not depend on the flags, the counts or anything
    /// logged.
    /// </summary>
    public static int Execute() {
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "444939";
                Debug.Log(text);
            }
        }
        if(openIfElse){
            // Debug.Log takes an object, so this int is boxed and printed through its ToString.
            Debug.Log(716976);
        } else{
            var text = "64842";
            Debug.Log(text);
        }
        if(openWhile){
            // Each block declares its own i inside its braces, so blocks can be reordered or
            // removed without name clashes.
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "528027";
                Debug.Log(text);
            
                i++;
            }
        }
        if(openIfElse){
            var text = "980944";
            Debug.Log(text);
        } else{
            string text = "481687";
            Debug.Log(text);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(146706);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "228431";
                Debug.Log(text);
            
                i++;
            }
        }
        if(openIfElse){
            string text = "526419";
            Debug.Log(text);
        } else{
            string text = "141312";
            Debug.Log(text);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(670243);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "193622";
                Debug.Log(text);
            }
        }
        if(openIfElse){
            var text = "700171";
            Debug.Log(text);
        } else{
            string text = "222853";
            Debug.Log(text);
        }
    return 0;}
}
/// <summary>
/// Six loops and four if/else pairs, giving 6,004 lines per call by default, of which 1,001 are
/// random numbers.
/// </summary>
public static class PaddingCode02 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Declared to return object but always returns null, so callers must not dereference the
    /// result.
    /// </summary>
    public static object Execute()
    {
        if(openIfElse){
            // The int overload of Random.Range excludes its upper bound, so each value is from 0
            // to 99.
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            // Both branches do the same thing, so openIfElse has no effect on this block's output.
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(189264);
            }
        }
        if(openIfElse){
            Debug.Log(439627);
        } else{
            Debug.Log(979063);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "967155";
                Debug.Log(text);
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Draws a new number on each pass from UnityEngine.Random's shared static state.
                // Calling Random.InitState with a fixed seed beforehand makes the sequence repeat,
                // as long as nothing else draws from that state in between.
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(434344);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var text = "593628";
                Debug.Log(text);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "780808";
                Debug.Log(text);
                i++;
            }
        }
        // When openIfElse is false, this block switches from logging a fixed value to logging a
        // random one.
        if(openIfElse){
            Debug.Log(514558);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openIfElse){
            Debug.Log(33640);
        } else{
            string text = "719555";
            Debug.Log(text);
        }
    return null;}
}
/// <summary>
/// Five loops and five if/else pairs, giving 5,005 lines per call by default.
/// </summary>
public static class PaddingCode03 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Always returns null even though the return type is string.
    /// </summary>
    public static string Execute()
    {
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var text = "297213";
                Debug.Log(text);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(772814);
                i++;
            }
        }
        // The branches differ in kind: true logs a random number and false logs a fixed one, so
        // flipping openIfElse changes which of the two appears.
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            Debug.Log(220783);
        }
        if(openIfElse){
            Debug.Log(604849);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openIfElse){
            string text = "663326";
            Debug.Log(text);
        } else{
            string text = "243147";
            Debug.Log(text);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(169381);
                i++;
            }
        }
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(105099);
            }
        }
        // There are three while blocks and two for blocks here. With whileLoopCycleCount set to 1
        // and the rest at defaults, a call logs 3 + 2 × 1000 + 5 = 2,008 lines.
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
    return null;}
}
/// <summary>
/// Seven loops and three if/else pairs, giving 7,003 lines per call by default.
/// </summary>
public static class PaddingCode04 {
    /// <summary>
    /// Four for blocks read this value, so each increase of 1 adds four lines per call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Three while blocks read this flag. With it false, all three are skipped and a call drops to
    /// 4 × 1000 + 3 = 4,003 lines.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns the long 0 on every path.
    /// </summary>
    public static long Execute()
    {
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            Debug.Log(570713);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(916842);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "428537";
                Debug.Log(text);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "984561";
                Debug.Log(text);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var text = "662439";
                Debug.Log(text);
            }
        }
        if(openIfElse){
            Debug.Log(229232);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var text = "808660";
                Debug.Log(text);
            }
        }
        // Both branches log a fixed number, so only the printed value depends on openIfElse.
        if(openIfElse){
            Debug.Log(928018);
        } else{
            Debug.Log(884816);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "34070";
                Debug.Log(text);
            }
        }
    return 0;}
}
/// <summary>
/// Eight loops, seven of them while blocks, plus two if/else pairs, giving 8,002 lines per call by
/// default, so whileLoopCycleCount drives most of the cost.
/// </summary>
public static class PaddingCode05 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// With openWhile true, raising this to 2000 adds 7 × 1000 lines, for 15,002 in all.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns default(Vector3), the zero vector (0, 0, 0), on every path.
    /// </summary>
    public static Vector3 Execute()
    {
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(187548);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "824756";
                Debug.Log(text);
                i++;
            }
        }
        if(openIfElse){
            Debug.Log(858299);
        } else{
            Debug.Log(22242);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(387857);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // This block and the next two each draw a fresh value on every pass, logging 3,000
                // random numbers in all with the defaults.
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(680199);
                i++;
            }
        }
        if(openIfElse){
            string text = "752199";
            Debug.Log(text);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(120625);
                i++;
            }
        }
    return default(Vector3);}
}
/// <summary>
/// Six loops and four if/else pairs, giving 6,004 lines per call by default.
/// </summary>
public static class PaddingCode06 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Always returns 0.
    /// </summary>
    public static int Execute()
    {
        // The true branch logs a random number and the false branch a fixed string; the next block
        // draws a random number either way.
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            string text = "382309";
            Debug.Log(text);
        }
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "93865";
                Debug.Log(text);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(281961);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openIfElse){
            string text = "229103";
            Debug.Log(text);
        } else{
            string text = "669727";
            Debug.Log(text);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openIfElse){
            string text = "928267";
            Debug.Log(text);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "602527";
                Debug.Log(text);
                i++;
            }
        }
        // The counter starts at 0 and is incremented after the log, so a count of n gives exactly
        // n passes, with i from 0 to n − 1.
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
    return 0;}
}
/// <summary>
/// Seven loops and three if/else pairs, giving 7,003 lines per call by default.
/// </summary>
public static class PaddingCode07 {
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Four for blocks read this flag. Setting it false leaves the three while blocks and three
    /// if/else blocks, 3 × 1000 + 3 = 3,003 lines.
    /// </summary>
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Always returns 0.
    /// </summary>
    public static int Execute()
    {
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(613196);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "263439";
                Debug.Log(text);
                i++;
            }
        }
        if(openIfElse){
            string text = "758499";
            Debug.Log(text);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openIfElse){
            string text = "697917";
            Debug.Log(text);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "584415";
                Debug.Log(text);
            }
        }
        // True logs a fixed string and false a fixed number, so the line count is the same either
        // way.
        if(openIfElse){
            string text = "648157";
            Debug.Log(text);
        } else{
            Debug.Log(701390);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(411846);
                i++;
            }
        }
    return 0;}
}
/// <summary>
/// Five loops and five if/else pairs, giving 5,005 lines per call by default.
/// </summary>
public static class PaddingCode08 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns the long 0 on every path.
    /// </summary>
    public static long Execute()
    {
        // The first three blocks log one line each, so three lines appear before the first loop
        // starts.
        if(openIfElse){
            Debug.Log(642044);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openIfElse){
            Debug.Log(155165);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openIfElse){
            var text = "368540";
            Debug.Log(text);
        } else{
            string text = "225134";
            Debug.Log(text);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(6248);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "608470";
                Debug.Log(text);
                i++;
            }
        }
        if(openIfElse){
            Debug.Log(47117);
        } else{
            string text = "228053";
            Debug.Log(text);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openIfElse){
            Debug.Log(280686);
        } else{
            string text = "291698";
            Debug.Log(text);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(420159);
                i++;
            }
        }
        // This is the only for block in this class, so openForLoop and forLoopCycleCount affect
        // just this one block.
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(230865);
            }
        }
    return 0;}
}
/// <summary>
/// Seven loops and three if/else pairs, giving 7,003 lines per call by default.
/// </summary>
public static class PaddingCode09 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns the zero vector on every path.
    /// </summary>
    public static Vector3 Execute()
    {
        if(openIfElse){
            var text = "60345";
            Debug.Log(text);
        } else{
            Debug.Log(158250);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(942974);
                i++;
            }
        }
        // This class has three for blocks and four while blocks. With both counts at 10, a call
        // logs 7 × 10 + 3 = 73 lines.
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var text = "60572";
                Debug.Log(text);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "762495";
                Debug.Log(text);
                i++;
            }
        }
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            var text = "585627";
            Debug.Log(text);
        }
        if(openIfElse){
            Debug.Log(939080);
        } else{
            var text = "269928";
            Debug.Log(text);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(75387);
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(850993);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(225076);
                i++;
            }
        }
    return default(Vector3);}
}
/// <summary>
/// Eight loops and two if/else pairs, giving 8,002 lines per call by default.
/// </summary>
public static class PaddingCode10 {
    /// <summary>
    /// Three for blocks read this count and five while blocks read the other. With openWhile false,
    /// only the for blocks and the two if/else blocks run, for 3,002 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns the long 0 on every path.
    /// </summary>
    public static long Execute()
    {
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(717624);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(514808);
                i++;
            }
        }
        // This is one of three random loops in this class, which together log 3,000 random values
        // by default.
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "828046";
                Debug.Log(text);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(774198);
            }
        }
        if(openIfElse){
            Debug.Log(614729);
        } else{
            var text = "467208";
            Debug.Log(text);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "45556";
                Debug.Log(text);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openIfElse){
            string text = "140656";
            Debug.Log(text);
        } else{
            Debug.Log(732654);
        }
    return 0;}
}
/// <summary>
/// Seven loops and three if/else pairs, giving 7,003 lines per call by default.
/// </summary>
public static class PaddingCode11 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns the zero vector on every path.
    /// </summary>
    public static Vector3 Execute()
    {
        if(openIfElse){
            string text = "608561";
            Debug.Log(text);
        } else{
            Debug.Log(966382);
        }
        // Four loops here draw random numbers, and one if/else adds another when openIfElse is
        // true, for 4,001 random values by default.
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(983200);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openIfElse){
            string text = "563392";
            Debug.Log(text);
        } else{
            var text = "208365";
            Debug.Log(text);
        }
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            Debug.Log(438630);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(976610);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(467833);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
    return default(Vector3);}
}
/// <summary>
/// Nine loops and one if/else pair, the heaviest mix of all the classes, giving 9,001 lines per
/// call by default.
/// </summary>
public static class PaddingCode12 {
    /// <summary>
    /// Five for blocks read this count. Setting it to 0 leaves four while blocks and one if/else, 4
    /// × 1000 + 1 = 4,001 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Always returns null.
    /// </summary>
    public static string Execute()
    {
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(236939);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "706254";
                Debug.Log(text);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "618629";
                Debug.Log(text);
                i++;
            }
        }
        // This is the only if/else block here. With openIfElse false, its single random line
        // becomes a fixed one and nothing else changes.
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            var text = "35817";
            Debug.Log(text);
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var text = "850027";
                Debug.Log(text);
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "646849";
                Debug.Log(text);
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(859605);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(313323);
            }
        }
    return null;}
}
/// <summary>
/// Five loops and five if/else pairs, giving 5,005 lines per call by default.
/// </summary>
public static class PaddingCode13 {
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// Returns the long 0 on every path.
    /// </summary>
    public static long Execute()
    {
        if(openIfElse){
            Debug.Log(863397);
        } else{
            Debug.Log(448724);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(162011);
                i++;
            }
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                var text = "97396";
                Debug.Log(text);
                i++;
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "450017";
                Debug.Log(text);
            }
        }
        if(openForLoop){
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                Debug.Log(number);
            }
        }
        // Four if/else blocks run back to back with no loop between them, and each logs exactly
        // one line.
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            var text = "302454";
            Debug.Log(text);
        }
        if(openIfElse){
            Debug.Log(155800);
        } else{
            string text = "449685";
            Debug.Log(text);
        }
        if(openIfElse){
            Debug.Log(4466);
        } else{
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        }
        if(openIfElse){
            int number = UnityEngine.Random.Range(0, 100);
            Debug.Log(number);
        } else{
            Debug.Log(816022);
        }
        if(openWhile){
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                Debug.Log(827231);
                i++;
            }
        }
    return 0;}
}
