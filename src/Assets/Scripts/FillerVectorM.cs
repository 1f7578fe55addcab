/// <summary>
/// Logs a series of values to the Unity console and returns the zero Vector3. Six of Run's ten
/// blocks repeat a log call whileLoopCycleCount times, one for block repeats forLoopCycleCount
/// times, and three if/else blocks log once. Public static flags gate all of these blocks. With the
/// default settings that makes 7003 lines, and 6000 of them are controlled by openWhile.
/// </summary>
public static class FillerVectorM {
    public static global::UnityEngine.Vector3 Run() {
        // With openIfElse false, this logs a random int from 0 to 99 instead of the string.
        if(openIfElse) {
            string text = "848044";
            global::UnityEngine.Debug.Log(text);
        }
        else {
            int num = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num);
        }
        if(openWhile) {
            int num2 = 0;
            while(num2 < whileLoopCycleCount) {
                int message = 201481;
                global::UnityEngine.Debug.Log(message);
                num2++;
            }
        }
        if(openWhile) {
            int num3 = 0;
            while(num3 < whileLoopCycleCount) {
                int message2 = 646808;
                global::UnityEngine.Debug.Log(message2);
                num3++;
            }
        }
        if(openWhile) {
            int num4 = 0;
            while(num4 < whileLoopCycleCount) {
                int num5 = global::UnityEngine.Random.Range(0, 100);
                global::UnityEngine.Debug.Log(num5);
                num4++;
            }
        }
        if(openWhile) {
            int num6 = 0;
            while(num6 < whileLoopCycleCount) {
                string text2 = "92587";
                global::UnityEngine.Debug.Log(text2);
                num6++;
            }
        }
        // This is the single for block, so forLoopCycleCount affects only these 1000 default
        // calls.
        if(openForLoop) {
            for(int i = 0; i < forLoopCycleCount; i++) {
                int message3 = 16724;
                global::UnityEngine.Debug.Log(message3);
            }
        }
        if(openWhile) {
            int num7 = 0;
            while(num7 < whileLoopCycleCount) {
                int message4 = 340670;
                global::UnityEngine.Debug.Log(message4);
                num7++;
            }
        }
        if(openWhile) {
            int num8 = 0;
            while(num8 < whileLoopCycleCount) {
                string message5 = "936231";
                global::UnityEngine.Debug.Log(message5);
                num8++;
            }
        }
        // Both branches log a fresh random value, so the flag does not change the output.
        if(openIfElse) {
            int num9 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num9);
        }
        else {
            int num10 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num10);
        }
        if(openIfElse) {
            int num11 = global::UnityEngine.Random.Range(0, 100);
            global::UnityEngine.Debug.Log(num11);
        }
        else {
            int message6 = 628849;
            global::UnityEngine.Debug.Log(message6);
        }
        // The zero vector is returned for every setting.
        return default(global::UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// This count drives six of the ten blocks, so changing it has the largest effect on how much
    /// Run logs.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
