/*
 * Fourteen static classes each expose a parameterless Run that makes a long, fixed sequence of
 * Debug.Log calls and then returns a constant value of its declared type. Each class has its own
 * five public static fields: three bools that switch its for-loop blocks, while-loop blocks and
 * if/else blocks on or off, and two ints that set how many times each loop block repeats. No state
 * is shared between classes, so changing LogFiller03's counts leaves the other thirteen untouched,
 * and no Run relies on another having been called first. With the defaults every loop block
 * repeats 1000 times and every if/else block takes its first branch, so one Run makes between
 * about four and ten thousand log calls. The UnityEngine.Random.Range calls draw from Unity's
 * global generator, so each Run also advances the random sequence that other game code sees.
 */
using System;
using UnityEngine;

/// <summary>
/// With the default settings Run makes 8002 log calls: five for-loop blocks and three while-loop
/// blocks at 1000 calls each, plus one call from each of the two if/else blocks.
/// </summary>
public static class LogFiller01
{
    /// <summary>
    /// Takes no input, and its result is null on every path, so the only effect of calling it is
    /// the logging; the return value tells the caller nothing about what was logged.
    /// </summary>
    public static System.Object Run()
    {
        // The flag is tested once, before the loop starts, so with openForLoop false the whole
        // block logs nothing. forLoopCycleCount is read again at every loop test, and a value of
        // zero or below skips the body entirely.
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Debug.Log takes an object, so string and int arguments in these blocks go to the
                // same overload and appear in the console as the same kind of digit text.
                var param40821 = "318295";
                Debug.Log(param40821);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param542930 = "24939";
                Debug.Log(param542930);
            }
        }
        // With the default openIfElse = true only the first branch runs, and it logs once. The
        // else branch runs only if some caller has set openIfElse to false before Run.
        if (openIfElse) { Debug.Log("324477"); } 
        else
        {
            // The int overload of Random.Range excludes its upper bound, so this draws a whole
            // number from 0 to 99.
            int param936752 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param936752); }
        if (openIfElse)
        {
            var param8344 = "22636";
            Debug.Log(param8344);
        }
        else
        {
            Debug.Log(870378);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log("104609");
            }
        }
        // Each while block declares its own counter inside the if braces, so later blocks can
        // reuse the name w and each one starts again at 0. With whileLoopCycleCount = 1000 the
        // body runs for w = 0 through 999.
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                // A fresh value is drawn on every pass, so this block alone advances Unity's
                // shared random state 1000 times per Run with the defaults.
                int param607482 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param607482);
                w++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int param282209 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param282209);
            }
        }
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                int param717200 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param717200);
                w++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param976190 = "976190";
                Debug.Log(param976190);
            }
        }
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                int param499902 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param499902);
                w++;
            }
        }
        return null;
    }
    /// <summary>
    /// Read by every for-loop block in Run at each loop test. The field is public, static and not
    /// readonly, so any code can change it, and the new value applies the next time a loop
    /// condition reads it.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Gates every for-loop block in this class. The if/else and while blocks do not read it.
    /// </summary>
    public static bool openForLoop = true;
    /// <summary>
    /// Gates the while-loop blocks only. Setting it to false removes 3000 of the 8002 default log
    /// calls.
    /// </summary>
    public static bool openWhile = true;
    /// <summary>
    /// Selects the branch in every if/else block. Either branch logs exactly once, so this flag
    /// changes what is logged but not how many calls are made.
    /// </summary>
    public static bool openIfElse = true;
    /// <summary>
    /// The bound for the while blocks. It is separate from forLoopCycleCount, so the two loop
    /// styles can be scaled independently.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 7003 log calls: five while blocks and two for blocks at 1000 each,
/// plus three single calls from the if/else blocks. 1001 of the logged values come from
/// Random.Range.
/// </summary>
public static class LogFiller02
{
    /// <summary>
    /// Returns 0 as a long whatever the flags or counts are.
    /// </summary>
    public static System.Int64 Run()
    {
        if (openWhile)
        {
            // The counter g is scoped to this if block, as w is in the later blocks, so no counter
            // carries over from one block to the next.
            int g = 0;
            while (g < whileLoopCycleCount)
            {
                // The int literal is boxed to object when it is passed to Debug.Log, once per
                // iteration.
                Debug.Log(422590);
                g++;
            }
        }
        if (openIfElse) { Debug.Log(717016); } 
        else
        {
            Debug.Log(969320); }
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                int param983387 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param983387);
                w++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param878466 = "878466";
                Debug.Log(param878466);
            }
        }
        // Both branches log a string, so the flag here only chooses which text appears.
        if (openIfElse)
        {
            var param544600 = "94826";
            Debug.Log(param544600);
        }
        else
        {
            var param902529 = "902529";
            Debug.Log(param902529);
        }
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                var param743473 = "743473";
                Debug.Log(param743473);
                w++;
            }
        }
        if (openIfElse)
        {
            // The one if/else branch in this class that draws a random number. It draws a single 0
            // to 99 value, not a loop's worth.
            int param6781 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param6781);
        }
        else
        {
            var param71759 = "71759";
            Debug.Log(param71759);
        }
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                var param157478 = "157478";
                Debug.Log(param157478);
                w++;
            }
        }
        if (openWhile)
        {
            int w = 0;
            while (w < whileLoopCycleCount)
            {
                var param606221 = "209064";
                Debug.Log(param606221);
                w++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param780278 = "780278";
                Debug.Log(param780278);
            }
        }
        // The constant result does not depend on whether any block ran.
        return 0;
    }
    /// <summary>
    /// The five fields below belong to LogFiller02 alone. Setting LogFiller01's fields has no
    /// effect here.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 5005 log calls: two for blocks and three while blocks at 1000 each,
/// plus five single if/else calls. 2003 of them log Random.Range values: the loops at 227 and 253,
/// and the first branches at 246, 274 and 281.
/// </summary>
public static class LogFiller03
{
    /// <summary>
    /// Returns new Vector3(), the default struct whose x, y and z are all 0. No block affects it.
    /// </summary>
    public static UnityEngine.Vector3 Run()
    {
        if (openIfElse) { Debug.Log(420369); }
        else
        {
            var param469325 = "467020";
            Debug.Log(param469325);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param127783 = "127783";
                Debug.Log(param127783);
            }
        }
        if (openIfElse) { Debug.Log(139895); }
        else
        {
            var param597457 = "597457";
            Debug.Log(param597457);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int param722132 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param722132);
            }
        }

        if (openWhile)
        {
            // Each while block in this class declares its own q, so every block counts from 0 to
            // whileLoopCycleCount minus one on its own.
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                Debug.Log(609013);
                q++;
            }
        }

        // The random value is passed straight to Debug.Log without a local variable. This behaves
        // the same as the else branch, which stores the value first.
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            int param516671 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param516671);
        }

        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                int param310047 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param310047);
                q++;
            }
        }

        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                // The explicit (object) cast only makes the boxing visible. The call reaches the
                // same Debug.Log overload as an uncast int would.
                Debug.Log((object)692564);
                q++;
            }
        }

        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            var param465963 = "465963";
            Debug.Log(param465963);
        }

        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            // Reached only when openIfElse is false, and it then logs a boxed 5 instead of a
            // random value.
            Debug.Log((object)5);
        }
        return new UnityEngine.Vector3();
    }
    /// <summary>
    /// Each of these counts is compared with the loop variable using less than, so a count of 1000
    /// gives exactly 1000 iterations and a negative count gives none.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 8002 log calls: five for blocks and three while blocks at 1000 each,
/// plus the two single calls from the if/else blocks.
/// </summary>
public static class LogFiller04
{
    /// <summary>
    /// Returns a null string on every path, so a caller that uses the result as text must handle
    /// null.
    /// </summary>
    public static System.String Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(924911);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(342937);
            }
        }
        if (openIfElse)
        {
            Debug.Log(765436);
        }
        else
        {
            Debug.Log(153829);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(309167);
            }
        }
        if (openWhile)
        {
            // The counter r restarts at 0 in each while block because each block declares its own.
            int r = 0;
            while (r < whileLoopCycleCount)
            {
                Debug.Log(215474);
                r++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Draws 1000 values in one for block, each in the range 0 to 99.
                int param705546 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param705546);
            }
        }
        if (openWhile)
        {
            int r = 0;
            while (r < whileLoopCycleCount)
            {
                int param225165 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param225165);
                r++;
            }
        }
        if (openWhile)
        {
            int r = 0;
            while (r < whileLoopCycleCount)
            {
                var param889409 = "889409";
                Debug.Log(param889409);
                r++;
            }
        }
        // The string branch runs by default. The else branch logs a random number instead, still a
        // single call.
        if (openIfElse) { Debug.Log("547645"); } 
        else
        {
            int param514679 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param514679);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(160524);
            }
        }
        return null;
    }
    /// <summary>
    /// Being static, these settings keep their values across Run calls, so a change made before one
    /// call still applies to every later call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 6004 log calls: one for block and five while blocks at 1000 each,
/// plus four single if/else calls. Four of the five while blocks and three of the four first
/// if/else branches log random values.
/// </summary>
public static class LogFiller05
{
    /// <summary>
    /// Returns the int 0 whatever is logged.
    /// </summary>
    public static System.Int32 Run()
    {
        if (openIfElse)
        {
            var param9038 = "903827";
            Debug.Log(param9038);
        }
        else
        {
            Debug.Log(829828);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param404220 = "404220";
                Debug.Log(param404220);
            }
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            int param970735 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param970735);
        }
        // The while blocks in this class share the counter name u, but each declares it afresh, so
        // no iteration count leaks between blocks.
        if (openWhile)
        {
            int u = 0;
            while (u < whileLoopCycleCount)
            {
                int param104334 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param104334);
                u++;
            }
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            var param574960 = "574960";
            Debug.Log(param574960);
        }
        if (openWhile)
        {
            int u = 0;
            while (u < whileLoopCycleCount)
            {
                int param346388 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param346388);
                u++;
            }
        }
        if (openWhile)
        {
            int u = 0;
            while (u < whileLoopCycleCount)
            {
                int param24993 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param24993);
                u++;
            }
        }
        if (openWhile)
        {
            int u = 0;
            while (u < whileLoopCycleCount)
            {
                // The cast to object has no effect on the call, and the same boxed integer is
                // logged 1000 times.
                Debug.Log((object)742094);
                u++;
            }
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            var param754515 = "450490";
            Debug.Log(param754515);
        }
        if (openWhile)
        {
            int u = 0;
            while (u < whileLoopCycleCount)
            {
                // Declared with var, the local is still an int because Random.Range with int
                // arguments returns int.
                var param859101 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param859101);
                u++;
            }
        }
        return 0;
    }
    /// <summary>
    /// Changing forLoopCycleCount here affects only the single for block at 400, which logs the
    /// same string text each time.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 5005 log calls: three for blocks and two while blocks at 1000 each,
/// plus five single if/else calls.
/// </summary>
public static class LogFiller06
{
    /// <summary>
    /// Returns the int 0 on every path.
    /// </summary>
    public static System.Int32 Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int param787152 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param787152);
            }
        }
        // Three if/else blocks in a row each log once, so with the defaults these lines add 3
        // calls, not 3000.
        if (openIfElse) { Debug.Log("539493"); } 
        else
        {
            Debug.Log(797441);
        }
        if (openIfElse) { Debug.Log("74477"); } 
        else
        {
            var param733657 = "733657";
            Debug.Log(param733657);
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            var param453503 = "85550";
            Debug.Log(param453503);
        }
        if (openWhile)
        {
            // The counter o is local to this block and is declared again for the later while
            // block.
            int o = 0;
            while (o < whileLoopCycleCount)
            {
                Debug.Log(444496);
                o++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(96631);
            }
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            int param66579 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param66579);
        }
        // Under the default flag a fixed string is logged. The else branch instead draws and logs
        // one random value.
        if (openIfElse)
        {
            Debug.Log("476735");
        }
        else
        {
            int param23133 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param23133); 
        }
        if (openWhile)
        {
            int o = 0;
            while (o < whileLoopCycleCount)
            {
                int param602060 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param602060);
                o++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(836597);
            }
        }
        return 0;
    }
    /// <summary>
    /// Setting both openForLoop and openWhile to false leaves only the five single if/else calls, 5
    /// log calls per Run.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 7003 log calls: five while blocks and two for blocks at 1000 each,
/// plus three single if/else calls.
/// </summary>
public static class LogFiller07
{
    /// <summary>
    /// Returns 0 as a long regardless of the flags.
    /// </summary>
    public static System.Int64 Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                int param599518 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param599518);
                a++;
            }
        }
        // Two string literals joined with + are combined into one constant at compile time, so a
        // single string is logged in one call.
        if (openIfElse) { Debug.Log("65382" + "1"); } 
        else
        {
            int param655273 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param655273);
        }
        // Both branches draw and log one random value, so this flag changes nothing that can be
        // seen here except which local variable is used.
        if (openIfElse)
        {
            int param28359 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param28359);
        }
        else
        {
            int param335622 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param335622);
        }
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                var param576913 = "576913";
                Debug.Log(param576913);
                a++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(222372);
            }
        }
        // Logs the same boxed integer on each of the whileLoopCycleCount passes.
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(250116);
                a++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int param726121 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param726121);
            }
        }
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                int param370316 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param370316);
                a++;
            }
        }
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                var param696939 = "696939";
                Debug.Log(param696939);
                a++;
            }
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            Debug.Log(783963);
        }
        return 0;
    }
    /// <summary>
    /// These defaults give each loop block 1000 iterations. Halving both counts to 500 would bring
    /// the default total down to 3503 calls.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 5005 log calls: three for blocks and two while blocks at 1000 each,
/// plus five single if/else calls.
/// </summary>
public static class LogFiller08
{
    /// <summary>
    /// Returns a null string regardless of what ran.
    /// </summary>
    public static System.String Run()
    {
        // The first four blocks are all single if/else calls, so Run logs only four entries before
        // its first loop begins.
        if (openIfElse) { Debug.Log(741878); } 
        else {
            Debug.Log(281174);
        }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); }
        else { 
            int param70731 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param70731); }
        if (openIfElse) { Debug.Log(122943); }
        else { 
            var param376227 = "376227";
            Debug.Log(param376227); }
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); }
        else {
            int param168833 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param168833); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param303402 = "303402";
                Debug.Log(param303402);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(459989);
            }
        }
        if (openWhile)
        {
            // The counter l is declared inside this block, so the later while block gets a
            // separate l that starts again at 0.
            int l = 0;
            while (l < whileLoopCycleCount)
            {
                var param96315 = "96315";
                Debug.Log(param96315);
                l++;
            }
        }
        if (openIfElse) { Debug.Log(900450); }
        else { 
            int param142895 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param142895); }
        if (openWhile)
        {
            int l = 0;
            while (l < whileLoopCycleCount)
            {
                // Draws 1000 values from Unity's shared generator with the default count.
                int param697972 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param697972);
                l++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(173359);
            }
        }
        return null;
    }
    /// <summary>
    /// Per-class settings. Nothing in LogFiller08 reads the fields of any other class.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 8002 log calls: four while blocks and four for blocks at 1000 each,
/// plus two single if/else calls.
/// </summary>
public static class LogFiller09
{
    /// <summary>
    /// Returns 0 as a long on every path.
    /// </summary>
    public static System.Int64 Run()
    {
        if (openWhile)
        {
            // The counter b is re-declared in each while block, so each block runs its full
            // whileLoopCycleCount.
            int b = 0;
            while (b < whileLoopCycleCount)
            {
                int param812839 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param812839);
                b++;
            }
        }
        if (openWhile)
        {
            int b = 0;
            while (b < whileLoopCycleCount)
            {
                int param734224 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param734224);
                b++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(931595);
            }
        }
        if (openWhile)
        {
            int b = 0;
            while (b < whileLoopCycleCount)
            {
                var param332063 = "332063";
                Debug.Log(param332063);
                b++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(301480);
            }
        }
        // By default this logs one random value. The else branch logs a fixed string instead,
        // still one call.
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); } 
        else
        {
            var param324864 = "324864";
            Debug.Log(param324864); }
        if (openIfElse) { Debug.Log("580429"); }
        else {
            int param778391 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param778391); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(755440);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param677507 = "677507";
                Debug.Log(param677507);
            }
        }
        if (openWhile)
        {
            int b = 0;
            while (b < whileLoopCycleCount)
            {
                int param91509 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param91509);
                b++;
            }
        }
        return 0;
    }
    /// <summary>
    /// With openWhile false the four while blocks are skipped and the total drops from 8002 to 4002
    /// calls.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 6004 log calls: four while blocks and two for blocks at 1000 each,
/// plus four single if/else calls.
/// </summary>
public static class LogFiller10
{
    /// <summary>
    /// Returns a zero Vector3, the same value on every path.
    /// </summary>
    public static UnityEngine.Vector3 Run()
    {
        if (openIfElse) { Debug.Log("819029"); } 
        else
        {
            var param285439 = "220130";
            Debug.Log(param285439);
        }
        if (openWhile)
        {
            // Each while block in this class declares its own c, so the block count and the
            // counter do not interact across blocks.
            int c = 0;
            while (c < whileLoopCycleCount)
            {
                int param827352 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param827352);
                c++;
            }
        }
        if (openIfElse) { Debug.Log(115834); }
        else {
            Debug.Log(534092);
        }
        if (openWhile)
        {
            int c = 0;
            while (c < whileLoopCycleCount)
            {
                var param216931 = "216931";
                Debug.Log(param216931);
                c++;
            }
        }
        if (openIfElse) { Debug.Log("741246"); }
        else {
            var param15825 = "15825";
            Debug.Log(param15825); }
        // Draws one random value under the default flag, while the else branch logs a fixed
        // string.
        if (openIfElse) { Debug.Log(UnityEngine.Random.Range(0, 100)); }
        else {
            var param273414 = "273414";
            Debug.Log(param273414); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(1822);
            }
        }
        if (openWhile)
        {
            int c = 0;
            while (c < whileLoopCycleCount)
            {
                int param126154 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param126154);
                c++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int param317926 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param317926);
            }
        }
        if (openWhile)
        {
            int c = 0;
            while (c < whileLoopCycleCount)
            {
                int param239325 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param239325);
                c++;
            }
        }
        return new UnityEngine.Vector3();
    }
    /// <summary>
    /// A count changed here affects only this class's two for blocks, at 876 and 893.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 4006 log calls, the fewest of the fourteen: one for block and three
/// while blocks at 1000 each, plus six single if/else calls.
/// </summary>
public static class LogFiller11
{
    /// <summary>
    /// Returns 0 as a long whatever the flags are.
    /// </summary>
    public static System.Int64 Run()
    {
        // Both branches log a boxed integer, so the flag only chooses which number appears.
        if (openIfElse)
        {
            Debug.Log(353660);
        }
        else
        {
            Debug.Log(202264);
        }
        if (openIfElse) { Debug.Log("690382"); }
        else { 
            int param438749 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param438749); }
        if (openIfElse) { Debug.Log("722608"); }
        else {
            var param545526 = "545526";
            Debug.Log(param545526); }
        if (openIfElse) { Debug.Log(511393); }
        else {
            var param281840 = "281840";
            Debug.Log(param281840); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param959379 = "959379";
                Debug.Log(param959379);
            }
        }
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                Debug.Log(543447);
                q++;
            }
        }
        if (openIfElse) { Debug.Log("436004"); }
        else { 
            var param626064 = "626064";
            Debug.Log(param626064); }
        // The var local holds an int, and each of the whileLoopCycleCount passes logs a new value
        // from 0 to 99.
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                var param64323 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param64323);
                q++;
            }
        }
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                int param648562 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param648562);
                q++;
            }
        }
        if (openIfElse) { Debug.Log(344529); }
        else {
            var param444428 = "444428";
            Debug.Log(param444428);
        }
        return 0;
    }
    /// <summary>
    /// With openIfElse false, each of the six if/else blocks still logs exactly once, so the call
    /// count stays at 4006.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 7003 log calls: four while blocks and three for blocks at 1000 each,
/// plus three single if/else calls.
/// </summary>
public static class LogFiller12
{
    /// <summary>
    /// Returns a null object on every path.
    /// </summary>
    public static System.Object Run()
    {
        if (openWhile)
        {
            // The counter d is scoped to this if block and is declared again in each later while
            // block.
            int d = 0;
            while (d < whileLoopCycleCount)
            {
                var param500702 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param500702);
                d++;
            }
        }
        if (openWhile)
        {
            int d = 0;
            while (d < whileLoopCycleCount)
            {
                Debug.Log(51947);
                d++;
            }
        }
        if (openWhile)
        {
            int d = 0;
            while (d < whileLoopCycleCount)
            {
                int param445472 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param445472);
                d++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(282380);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param616419 = "616419";
                Debug.Log(param616419);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param525196 = "525196";
                Debug.Log(param525196);
            }
        }
        if (openWhile)
        {
            int d = 0;
            while (d < whileLoopCycleCount)
            {
                Debug.Log(11349);
                d++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(865041);
        }
        else
        {
            var param721986 = "721986";
            Debug.Log(param721986);
        }
        // The explicit cast to object does not change which Debug.Log overload is used.
        if (openIfElse) { Debug.Log((object)861529); }
        else {
            Debug.Log(944892); }
        if (openIfElse) { Debug.Log((object)893774); }
        else { 
            int param25244 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param25244); }
        return null;
    }
    /// <summary>
    /// The five settings below act only on this class's Run.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 10000 log calls, the most of the fourteen: five while blocks and
/// five for blocks at 1000 each, with no single-call blocks.
/// </summary>
public static class LogFiller13
{
    /// <summary>
    /// Returns a null string regardless of how much was logged.
    /// </summary>
    public static System.String Run()
    {
        if (openWhile)
        {
            // Each while block declares its own q starting at 0, so each runs whileLoopCycleCount
            // times.
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                var param623465 = "623465";
                Debug.Log(param623465);
                q++;
            }
        }
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                int param618033 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param618033);
                q++;
            }
        }
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                int param353328 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param353328);
                q++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(848739);
            }
        }
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                Debug.Log(962175);
                q++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param22502 = "22502";
                Debug.Log(param22502);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // With var, the local is still an int because Random.Range's int overload returns
                // int.
                var param130521 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param130521);
            }
        }
        if (openWhile)
        {
            int q = 0;
            while (q < whileLoopCycleCount)
            {
                int param342372 = UnityEngine.Random.Range(0, 100);
                Debug.Log(param342372);
                q++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param503042 = "503042";
                Debug.Log(param503042);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param801431 = "801431";
                Debug.Log(param801431);
            }
        }
        return null;
    }
    /// <summary>
    /// Scaling both counts to 100 would make Run log 1000 entries instead of 10000.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}

/// <summary>
/// With the defaults Run makes 6004 log calls: six for blocks at 1000 each, plus four single
/// if/else calls.
/// </summary>
public static class LogFiller14
{
    /// <summary>
    /// Returns 0 as a long on every path.
    /// </summary>
    public static System.Int64 Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(825626);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(202934);
            }
        }
        // By default a fixed string is logged once. The else branch draws one random value
        // instead.
        if (openIfElse) { Debug.Log("443218"); }
        else { 
            int param801755 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param801755); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(610776);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param119434 = "119434";
                Debug.Log(param119434);
            }
        }
        if (openIfElse) { Debug.Log("265952"); }
        else { 
            int param852321 = UnityEngine.Random.Range(0, 100);
            Debug.Log(param852321); }
        if (openIfElse) { Debug.Log("726161"); }
        else {
            var param806096 = "806096";
            Debug.Log(param806096); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param957395 = "957395";
                Debug.Log(param957395);
            }
        }
        if (openIfElse) { Debug.Log("753649"); }
        else {
            var param417015 = "417015";
            Debug.Log(param417015); }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                var param363090 = "363090";
                Debug.Log(param363090);
            }
        }
        return 0;
    }
    /// <summary>
    /// Each of the six for blocks reads this count at every loop test, so it sets nearly all of
    /// this Run's output.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
