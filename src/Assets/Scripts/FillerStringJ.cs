/// <summary>
/// Logs a fixed series of values to the Unity console and returns a null string. Run goes through
/// ten blocks, and each is switched on by a static flag. The five for blocks and three while blocks
/// repeat their log call as many times as the static counts say, and two if/else blocks log once.
/// With the defaults it writes 8002 lines, all of them constant values.
/// </summary>
public static class FillerStringJ {
    public static string Run() {
        if(openWhile) {
            int num = 0;
            while(num < whileLoopCycleCount) {
                int message = 303965;
                global::UnityEngine.Debug.Log(message);
                num++;
            }
        }
        // Setting forLoopCycleCount to 0 makes every for block log nothing, while the while blocks
        // still run.
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message2 = 198812;
                global::UnityEngine.Debug.Log(message2);
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int message3 = 787996;
                global::UnityEngine.Debug.Log(message3);
            }
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                int message4 = 779734;
                global::UnityEngine.Debug.Log(message4);
                num2++;
            }
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                string text = "711697";
                global::UnityEngine.Debug.Log(text);
            }
        }
        if(openIfElse) {
            string message6 = "556020";
            global::UnityEngine.Debug.Log(message6);
        }
        else {
            // This is the class's only random draw, and it runs only when openIfElse is false.
            int num3 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num3);
        }
        if(openForLoop) {
            for(int i4 = 0; i4 < forLoopCycleCount; i4++) {
                int message7 = 420175;
                global::UnityEngine.Debug.Log(message7);
            }
        }
        if(openIfElse) {
            string message8 = "919019";
            global::UnityEngine.Debug.Log(message8);
        }
        else {
            string message9 = "653265";
            global::UnityEngine.Debug.Log(message9);
        }
        if(openWhile) {
            int num4 = 0;
            while(num4 < whileLoopCycleCount) {
                int message10 = 287440;
                global::UnityEngine.Debug.Log(message10);
                num4++;
            }
        }
        if(openForLoop) {
            for(int i5 = 0; i5 < forLoopCycleCount; i5++) {
                int message11 = 814841;
                global::UnityEngine.Debug.Log(message11);
            }
        }
        // Null is returned for every flag and count.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
