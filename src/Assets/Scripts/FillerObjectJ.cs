/// <summary>
/// Logs a fixed run of values to the Unity console and returns null typed as object. Six of Run's
/// ten blocks are for blocks that repeat a log call forLoopCycleCount times. Three if/else blocks
/// log once each, and a final while block repeats whileLoopCycleCount times. With all defaults that
/// makes 7003 lines, and 6000 of them depend on openForLoop alone.
/// </summary>
public static class FillerObjectJ {
    public static object Run() {
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                string text = "100123";
                global::UnityEngine.Debug.Log(text);
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int message = 146655;
                global::UnityEngine.Debug.Log(message);
            }
        }
        // When openIfElse is false, the else branch logs a random int from 0 to 99 in place of the
        // string.
        if(openIfElse) {
            string message2 = "659790";
            global::UnityEngine.Debug.Log(message2);
        }
        else {
            int num = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num);
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                int message3 = 104702;
                global::UnityEngine.Debug.Log(message3);
            }
        }
        if(openIfElse) {
            int num2 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num2);
        }
        else {
            int num3 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num3);
        }
        if(openForLoop) {
            for(int i4 = 0; i4 < forLoopCycleCount; i4++) {
                string text2 = "694748";
                global::UnityEngine.Debug.Log(text2);
            }
        }
        if(openForLoop) {
            for(int i5 = 0; i5 < forLoopCycleCount; i5++) {
                int num4 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num4);
            }
        }
        if(openIfElse) {
            int message4 = 131515;
            global::UnityEngine.Debug.Log(message4);
        }
        else {
            int num5 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num5);
        }
        if(openForLoop) {
            for(int i6 = 0; i6 < forLoopCycleCount; i6++) {
                int message5 = 375601;
                global::UnityEngine.Debug.Log(message5);
            }
        }
        // This is the only block gated by openWhile, so that flag controls just these 1000 default
        // calls.
        if(openWhile) {
            int num6 = 0;
            while(num6 < whileLoopCycleCount) {
                string text3 = "176380";
                global::UnityEngine.Debug.Log(text3);
                num6++;
            }
        }
        // Callers receive null rather than an object, so any use of the result must handle null.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
