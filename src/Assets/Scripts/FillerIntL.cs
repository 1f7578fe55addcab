/// <summary>
/// Emits a run of console messages through Unity's Debug.Log and returns 0. Run goes through eleven
/// blocks in a fixed order, with openIfElse, openWhile and openForLoop gating them.
/// forLoopCycleCount and whileLoopCycleCount fix how many times each loop logs. At the default
/// settings, the five for blocks and three while blocks log 1000 times each and the two branch
/// blocks log once, for 8002 lines.
/// </summary>
public static class FillerIntL {
    public static int Run() {
        // This block runs first, so with the default flags the first logged line is this constant.
        if(openIfElse) {
            int message = 315635;
            global::UnityEngine.Debug.Log(message);
        }
        else {
            int num = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num);
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                int message2 = 912749;
                global::UnityEngine.Debug.Log(message2);
                num2++;
            }
        }
        // Each for loop stops when i reaches forLoopCycleCount, so a count of 3 gives i = 0, 1, 2
        // and three lines.
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message3 = 945296;
                global::UnityEngine.Debug.Log(message3);
            }
        }
        if(openForLoop) {
            for(int i2 = 0; i2 < forLoopCycleCount; i2++) {
                int num3 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num3);
            }
        }
        if(openForLoop) {
            for(int i3 = 0; i3 < forLoopCycleCount; i3++) {
                string text = "872430";
                global::UnityEngine.Debug.Log(text);
            }
        }
        if(openWhile) {
            int num4 = 0;
            while(num4 < whileLoopCycleCount) {
                // Range(0, 100) on ints never returns 100.
                int num5 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num5);
                num4++;
            }
        }
        if(openIfElse) {
            int num6 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num6);
        }
        else {
            string message4 = "917810";
            global::UnityEngine.Debug.Log(message4);
        }
        if(openForLoop) {
            for(int i4 = 0; i4 < forLoopCycleCount; i4++) {
                int message5 = 167935;
                global::UnityEngine.Debug.Log(message5);
            }
        }
        if(openForLoop) {
            for(int i5 = 0; i5 < forLoopCycleCount; i5++) {
                int message6 = 174073;
                global::UnityEngine.Debug.Log(message6);
            }
        }
        if(openWhile) {
            int num7 = 0;
            while(num7 < whileLoopCycleCount) {
                string text2 = "931191";
                global::UnityEngine.Debug.Log(text2);
                num7++;
            }
        }
        return 0;
    }
    /// <summary>
    /// This count sets how often all five for blocks repeat, so setting it to 0 removes 5000 of the
    /// 8002 default lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
