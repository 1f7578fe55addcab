/// <summary>
/// Writes values to the Unity console and returns the zero Vector3. Half of Run's ten blocks are
/// if/else blocks that log once, and the other five loop on the static counts. Each block is
/// guarded by a public static flag. With the defaults it logs 5005 lines: three for loops and two
/// while loops of 1000 each, plus five single calls.
/// </summary>
public static class FillerVectorL {
    public static global::UnityEngine.Vector3 Run() {
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                string text = "754797";
                global::UnityEngine.Debug.Log(text);
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int num = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num);
            }
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                string text2 = "141492";
                global::UnityEngine.Debug.Log(text2);
                num2++;
            }
        }
        // Both branches draw from 0 to 99, so the flag only picks which of two identical calls
        // runs.
        if(openIfElse) {
            int num3 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num3);
        }
        else {
            int num4 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num4);
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                string text3 = "746138";
                global::UnityEngine.Debug.Log(text3);
            }
        }
        if(openIfElse) {
            int num5 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num5);
        }
        else {
            int message = 705177;
            global::UnityEngine.Debug.Log(message);
        }
        // When openIfElse is false, the else branch logs a random int in place of this string.
        if(openIfElse) {
            string message2 = "578043";
            global::UnityEngine.Debug.Log(message2);
        }
        else {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        if(openIfElse) {
            int num7 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num7);
        }
        else {
            string text4 = "705143";
            global::UnityEngine.Debug.Log(text4);
        }
        // Clearing openWhile removes this block and the earlier while block, which is 2000 default
        // lines.
        if(openWhile) {
            int num8 = 0;
            while(num8 < whileLoopCycleCount) {
                int message3 = 665099;
                global::UnityEngine.Debug.Log(message3);
                num8++;
            }
        }
        if(openIfElse) {
            int num9 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num9);
        }
        else {
            string text5 = "563802";
            global::UnityEngine.Debug.Log(text5);
        }
        // Returns (0, 0, 0) regardless of the logging.
        return default(global::UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
