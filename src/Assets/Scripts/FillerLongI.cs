/// <summary>
/// Writes numbers and short strings to the Unity console and returns 0 as a long. Five while
/// blocks, three for blocks and two if/else blocks run in sequence. Each block is controlled by a
/// static flag, and loop lengths are read from the static count fields. Every field is public and
/// static, so callers can shrink or switch off whole groups of blocks before calling Run; by
/// default it logs 8002 lines.
/// </summary>
public static class FillerLongI {
    public static long Run() {
        // Setting openWhile to false removes five of the ten blocks and 5000 of the 8002 default
        // lines.
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                int num2 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num2);
                num++;
            }
        }
        if(openWhile) {
            int num3 = 0;
            while(num3 < whileLoopCycleCount) {
                string text = "670247";
                global::UnityEngine.Debug.Log(text);
                num3++;
            }
        }
        if(openWhile) {
            int num4 = 0;
            while(num4 < whileLoopCycleCount) {
                int num5 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num5);
                num4++;
            }
        }
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                string text2 = "782017";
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
        // The true branch logs an int and the false branch logs a string, so the flag changes the
        // type that is logged.
        if(openIfElse) {
            int message = 965627;
            global::UnityEngine.Debug.Log(message);
        }
        else {
            string message2 = "581848";
            global::UnityEngine.Debug.Log(message2);
        }
        if(openWhile) {
            int num8 = 0;
            while(num8 < whileLoopCycleCount) {
                string text3 = "920985";
                global::UnityEngine.Debug.Log(text3);
                num8++;
            }
        }
        if(openIfElse) {
            int num9 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num9);
        }
        else {
            int message3 = 778836;
            global::UnityEngine.Debug.Log(message3);
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int num10 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num10);
            }
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                int num11 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num11);
            }
        }
        // The long 0 is returned whatever was logged.
        return 0L;
    }
    /// <summary>
    /// The condition of each of the three for blocks reads this value on every pass.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
