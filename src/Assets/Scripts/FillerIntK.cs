/// <summary>
/// Logs a fixed series of numbers and strings to the Unity console, then returns 0. Its public
/// static flags decide which blocks in Run execute, and its two static counts set how many times
/// each loop block repeats its log call. These fields belong to the class, so a change made
/// anywhere affects every later call. With the defaults, the four while, two for and four branch
/// blocks give 6004 log lines.
/// </summary>
public static class FillerIntK {
    public static int Run() {
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                string text = "675358";
                global::UnityEngine.Debug.Log(text);
                num++;
            }
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                string text2 = "431810";
                global::UnityEngine.Debug.Log(text2);
                num2++;
            }
        }
        // With openIfElse false, the else branch logs its own constant instead, so the block still
        // writes one line.
        if(openIfElse) {
            int message = 353639;
            global::UnityEngine.Debug.Log(message);
        }
        else {
            int message2 = 894772;
            global::UnityEngine.Debug.Log(message2);
        }
        if(openWhile) {
            int num3 = 0;
            while(num3 < whileLoopCycleCount) {
                int message3 = 244502;
                global::UnityEngine.Debug.Log(message3);
                num3++;
            }
        }
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                // Each pass draws a fresh value, so repeated calls to Run log different numbers
                // here.
                int num4 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num4);
            }
        }
        if(openIfElse) {
            string text3 = "579006";
            global::UnityEngine.Debug.Log(text3);
        }
        else {
            int num5 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num5);
        }
        if(openIfElse) {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        else {
            int message4 = 273755;
            global::UnityEngine.Debug.Log(message4);
        }
        if(openWhile) {
            int num7 = 0;
            while(num7 < whileLoopCycleCount) {
                // The random draw sits inside the while body, which gives one value per pass and
                // 1000 by default.
                int num8 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num8);
                num7++;
            }
        }
        if(openIfElse) {
            string message5 = "135715";
            global::UnityEngine.Debug.Log(message5);
        }
        else {
            int message6 = 620763;
            global::UnityEngine.Debug.Log(message6);
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                string message7 = "559248";
                global::UnityEngine.Debug.Log(message7);
            }
        }
        // The returned value is 0 for all settings.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
