/// <summary>
/// Logs a fixed mix of constants and random numbers to the Unity console and returns the zero
/// Vector3. Run steps through ten blocks, and each checks a public static flag. The loop blocks
/// repeat their body whileLoopCycleCount or forLoopCycleCount times. With the defaults, four while
/// loops and three for loops of 1000 calls plus three single calls give 7003 lines.
/// </summary>
public static class FillerVectorK {
    public static global::UnityEngine.Vector3 Run() {
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message = 224306;
                global::UnityEngine.Debug.Log(message);
            }
        }
        // With openIfElse true a random int is logged, and false switches to a constant string.
        if(openIfElse) {
            int num = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num);
        }
        else {
            string message2 = "566785";
            global::UnityEngine.Debug.Log(message2);
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int message3 = 415186;
                global::UnityEngine.Debug.Log(message3);
            }
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                // A new value from 0 to 99 is drawn on every one of the 1000 default passes.
                int num3 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num3);
                num2++;
            }
        }
        if(openIfElse) {
            int num4 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num4);
        }
        else {
            int message4 = 879604;
            global::UnityEngine.Debug.Log(message4);
        }
        if(openWhile) {
            int num5 = 0;
            while(num5 < whileLoopCycleCount) {
                string text = "111983";
                global::UnityEngine.Debug.Log(text);
                num5++;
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
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                int num8 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num8);
            }
        }
        if(openIfElse) {
            int message5 = 663576;
            global::UnityEngine.Debug.Log(message5);
        }
        else {
            int message6 = 474996;
            global::UnityEngine.Debug.Log(message6);
        }
        if(openWhile) {
            int num9 = 0;
            while(num9 < whileLoopCycleCount) {
                int message7 = 942575;
                global::UnityEngine.Debug.Log(message7);
                num9++;
            }
        }
        // default(Vector3) is the vector with x, y and z all 0, and it is returned whatever ran
        // above.
        return default(global::UnityEngine.Vector3);
    }
    /// <summary>
    /// The field is static and shared, so changing it affects every later call to Run.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
