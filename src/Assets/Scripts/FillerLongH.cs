/// <summary>
/// Logs a fixed pattern of constants and random numbers to the Unity console and returns 0 as a
/// long. Each block in Run checks one public static flag before running. Loop blocks repeat their
/// body the number of times set by a public static count. With defaults of true and 1000, four for
/// loops and three while loops make 1000 calls each, plus three single calls, for 7003 lines in
/// total.
/// </summary>
public static class FillerLongH {
    public static long Run() {
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message = 89401;
                global::UnityEngine.Debug.Log(message);
            }
        }
        // The string and int branches differ only in what is logged, and either way exactly one
        // call is made.
        if(openIfElse) {
            string message2 = "648752";
            global::UnityEngine.Debug.Log(message2);
        }
        else {
            int num = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num);
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                string text = "293186";
                global::UnityEngine.Debug.Log(text);
            }
        }
        if(openWhile) {
            int num2 = 0;
            // The counter starts at 0 and stops once it equals whileLoopCycleCount, so the loop
            // makes 1000 passes by default.
            while(num2 < whileLoopCycleCount) {
                string text2 = "117337";
                global::UnityEngine.Debug.Log(text2);
                num2++;
            }
        }
        if(openWhile) {
            int num3 = 0;
            while(num3 < whileLoopCycleCount) {
                string text3 = "567435";
                global::UnityEngine.Debug.Log(text3);
                num3++;
            }
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                int num4 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num4);
            }
        }
        if(openWhile) {
            int num5 = 0;
            while(num5 < whileLoopCycleCount) {
                int message3 = 263732;
                global::UnityEngine.Debug.Log(message3);
                num5++;
            }
        }
        if(openIfElse) {
            string message4 = "695173";
            global::UnityEngine.Debug.Log(message4);
        }
        else {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        if(openForLoop) {
            for(int i4 = 0; i4 < forLoopCycleCount; i4++) {
                string message5 = "915183";
                global::UnityEngine.Debug.Log(message5);
            }
        }
        if(openIfElse) {
            int message6 = 931704;
            global::UnityEngine.Debug.Log(message6);
        }
        else {
            int message7 = 202345;
            global::UnityEngine.Debug.Log(message7);
        }
        // The 0L literal matches the long return type without a conversion.
        return 0L;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
