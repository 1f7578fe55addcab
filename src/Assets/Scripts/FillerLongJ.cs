/// <summary>
/// Sends a set sequence of values to the Unity console through Debug.Log and returns 0 as a long.
/// Run executes ten blocks in order, and each is enabled by one of three static flags. The loops
/// take their length from two static counts. At the defaults, four while loops and three for loops
/// run 1000 times each and three branch blocks log once, for 7003 lines.
/// </summary>
public static class FillerLongJ {
    public static long Run() {
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                int message = 255165;
                global::UnityEngine.Debug.Log(message);
                num++;
            }
        }
        // Both branches log a string, so only the text differs with the flag.
        if(openIfElse) {
            string message2 = "630620";
            global::UnityEngine.Debug.Log(message2);
        }
        else {
            string message3 = "407768";
            global::UnityEngine.Debug.Log(message3);
        }
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message4 = 362896;
                global::UnityEngine.Debug.Log(message4);
            }
        }
        if(openIfElse) {
            string message5 = "118154";
            global::UnityEngine.Debug.Log(message5);
        }
        else {
            string message6 = "740702";
            global::UnityEngine.Debug.Log(message6);
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                int message7 = 275104;
                global::UnityEngine.Debug.Log(message7);
                num2++;
            }
        }
        if(openWhile) {
            int num3 = 0;
            while(num3 < whileLoopCycleCount) {
                // Passing an int to Debug.Log boxes it as an object, once for each of the 1000
                // default passes.
                int num4 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num4);
                num3++;
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int message8 = 208676;
                global::UnityEngine.Debug.Log(message8);
            }
        }
        if(openWhile) {
            int num5 = 0;
            while(num5 < whileLoopCycleCount) {
                string text = "799233";
                global::UnityEngine.Debug.Log(text);
                num5++;
            }
        }
        // The branches are identical draws from 0 to 99, so the flag does not change this output.
        if(openIfElse) {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        else {
            int num7 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num7);
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                string text2 = "643499";
                global::UnityEngine.Debug.Log(text2);
            }
        }
        // No computed value is returned, and the result is always 0.
        return 0L;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
