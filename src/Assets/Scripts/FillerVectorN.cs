/// <summary>
/// Sends a fixed sequence of strings and numbers to the Unity console and returns the zero Vector3.
/// Each of Run's ten blocks is guarded by a public static flag. Loop blocks repeat their log call
/// as many times as the matching static count. With the defaults, four while loops and two for
/// loops log 1000 times each and four if/else blocks log once, for 6004 lines.
/// </summary>
public static class FillerVectorN {
    public static global::UnityEngine.Vector3 Run() {
        if(openIfElse) {
            string text = "260328";
            global::UnityEngine.Debug.Log(text);
        }
        else {
            int num = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num);
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                string text2 = "972281";
                global::UnityEngine.Debug.Log(text2);
                num2++;
            }
        }
        // Both branches log a constant string, so the flag picks only which text appears.
        if(openIfElse) {
            string text3 = "130176";
            global::UnityEngine.Debug.Log(text3);
        }
        else {
            string text4 = "870338";
            global::UnityEngine.Debug.Log(text4);
        }
        // A false openIfElse makes this block log a random int from 0 to 99 instead.
        if(openIfElse) {
            int message = 181386;
            global::UnityEngine.Debug.Log(message);
        }
        else {
            int num3 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num3);
        }
        if(openWhile) {
            int num4 = 0;
            while(num4 < whileLoopCycleCount) {
                string text5 = "93480";
                global::UnityEngine.Debug.Log(text5);
                num4++;
            }
        }
        if(openIfElse) {
            int message2 = 414992;
            global::UnityEngine.Debug.Log(message2);
        }
        else {
            int num5 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num5);
        }
        if(openWhile) {
            int num6 = 0;
            while(num6 < whileLoopCycleCount) {
                string text6 = "83201";
                global::UnityEngine.Debug.Log(text6);
                num6++;
            }
        }
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message3 = 889552;
                global::UnityEngine.Debug.Log(message3);
            }
        }
        if(openWhile) {
            int num7 = 0;
            while(num7 < whileLoopCycleCount) {
                // Random.Range is called once per pass, which is 1000 times with the default
                // count.
                int num8 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num8);
                num7++;
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                string text7 = "312888";
                global::UnityEngine.Debug.Log(text7);
            }
        }
        // The result is the zero vector whatever the flags are.
        return default(global::UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
