/// <summary>
/// Writes constant and random values to the Unity console and returns 0. Run executes its blocks
/// top to bottom. Each loop block repeats a single log call for the count held in a static field,
/// and each if/else block logs once from whichever branch openIfElse selects. With default settings
/// there are four for loops and three while loops of 1000 calls plus three single calls, for 7003
/// lines.
/// </summary>
public static class FillerIntJ {
    public static int Run() {
        // All three while blocks share this flag, so clearing openWhile skips them together.
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                string text = "9408";
                global::UnityEngine.Debug.Log(text);
                num++;
            }
        }
        if(openIfElse) {
            string message = "160979";
            global::UnityEngine.Debug.Log(message);
        }
        else {
            string message2 = "946709";
            global::UnityEngine.Debug.Log(message2);
        }
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int num2 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num2);
            }
        }
        // Both branches draw and log a value from 0 to 99, so the flag does not change what this
        // block outputs.
        if(openIfElse) {
            int num3 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num3);
        }
        else {
            int num4 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num4);
        }
        if(openIfElse) {
            int message3 = 86664;
            global::UnityEngine.Debug.Log(message3);
        }
        else {
            int num5 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num5);
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                string text2 = "9553";
                global::UnityEngine.Debug.Log(text2);
            }
        }
        if(openWhile) {
            int num6 = 0;
            while(num6 < whileLoopCycleCount) {
                int num7 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num7);
                num6++;
            }
        }
        if(openWhile) {
            int num8 = 0;
            while(num8 < whileLoopCycleCount) {
                int message4 = 992506;
                global::UnityEngine.Debug.Log(message4);
                num8++;
            }
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                string text3 = "147704";
                global::UnityEngine.Debug.Log(text3);
            }
        }
        if(openForLoop) {
            for(int i4 = 0; i4 < forLoopCycleCount; i4++) {
                string text4 = "434655";
                global::UnityEngine.Debug.Log(text4);
            }
        }
        // The zero result does not depend on any flag or count.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// The while conditions read this on every pass, so with 1000 each while block logs 1000 times.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
