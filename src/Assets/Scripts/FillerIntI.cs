/// <summary>
/// Logs a fixed sequence of values to the Unity console and returns 0. Run steps through ten blocks
/// in order, and each block is gated by one of three public static flags. The loop blocks repeat
/// their log call as many times as the matching static count. With the defaults, the three while
/// blocks and three for blocks log 1000 times each and the four branch blocks log once, for 6004
/// lines.
/// </summary>
public static class FillerIntI {
    public static int Run() {
        // The count is reread on every pass, and zero or a negative value skips the body.
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                string text = "730596";
                global::UnityEngine.Debug.Log(text);
                num++;
            }
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                int message = 760245;
                global::UnityEngine.Debug.Log(message);
                num2++;
            }
        }
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                // The int overload of Random.Range excludes its upper bound, so values run from 0
                // to 99.
                int num3 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num3);
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int message2 = 591608;
                global::UnityEngine.Debug.Log(message2);
            }
        }
        // Exactly one branch runs whatever the flag, so this block always logs once.
        if(openIfElse) {
            int num4 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num4);
        }
        else {
            int message3 = 645280;
            global::UnityEngine.Debug.Log(message3);
        }
        if(openIfElse) {
            string message4 = "984351";
            global::UnityEngine.Debug.Log(message4);
        }
        else {
            int message5 = 210367;
            global::UnityEngine.Debug.Log(message5);
        }
        if(openWhile) {
            int num5 = 0;
            while(num5 < whileLoopCycleCount) {
                string text2 = "985327";
                global::UnityEngine.Debug.Log(text2);
                num5++;
            }
        }
        if(openIfElse) {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        else {
            int message6 = 642352;
            global::UnityEngine.Debug.Log(message6);
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                int num7 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num7);
            }
        }
        if(openIfElse) {
            int num8 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num8);
        }
        else {
            int message7 = 801793;
            global::UnityEngine.Debug.Log(message7);
        }
        // The zero result does not depend on what was logged or on any flag.
        return 0;
    }
    /// <summary>
    /// This count is shared by all three for blocks, so setting it to 5 cuts each of them to five
    /// calls.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
