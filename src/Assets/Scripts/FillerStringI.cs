/// <summary>
/// Writes a block of numbers and strings to the Unity console and returns a null string. Run
/// executes ten blocks in order, and each is guarded by a public static flag. Loop blocks take
/// their length from public static counts that any caller may change. With the defaults, five while
/// loops and three for loops log 1000 times each and two branch blocks log once, for 8002 lines.
/// </summary>
public static class FillerStringI {
    public static string Run() {
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                int message = 60479;
                global::UnityEngine.Debug.Log(message);
                num++;
            }
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                int message2 = 380373;
                global::UnityEngine.Debug.Log(message2);
                num2++;
            }
        }
        if(openWhile) {
            int num3 = 0;
            while(num3 < whileLoopCycleCount) {
                string text = "333550";
                global::UnityEngine.Debug.Log(text);
                num3++;
            }
        }
        if(openWhile) {
            int num4 = 0;
            while(num4 < whileLoopCycleCount) {
                int message3 = 647009;
                global::UnityEngine.Debug.Log(message3);
                num4++;
            }
        }
        // Both branches draw a random value, so the block logs one number from 0 to 99 either way.
        if(openIfElse) {
            int num5 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num5);
        }
        else {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        // Three for blocks in a row each log 1000 random values by default, which makes 3000 draws
        // in all.
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int num7 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num7);
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int num8 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num8);
            }
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                int num9 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num9);
            }
        }
        if(openIfElse) {
            int num10 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num10);
        }
        else {
            int num11 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num11);
        }
        if(openWhile) {
            int num12 = 0;
            while(num12 < whileLoopCycleCount) {
                string text2 = "414829";
                global::UnityEngine.Debug.Log(text2);
                num12++;
            }
        }
        // The returned string is null for every setting and carries nothing from the logging.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Five of the ten blocks loop on this count, so it governs 5000 of the default lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
