/*
 * Writes a run of Unity console entries and returns a null string. RunString runs ten gated blocks
 * in order: three if/else picks, four for loops and three while loops. All of them share the
 * class's public static flags and counts. With the defaults it logs 3 + 4 × 1000 + 3 × 1000 = 7003
 * entries, 2002 of them random draws from 0 to 99.
 */
using System;
using UnityEngine;
public static class LogFillerK {
public static string RunString() {
    // This block and the next both make the same draw in either branch, so the flag does not
    // change these two entries.
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(204626);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "146460";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openIfElse) {
        string dummy = "741601";
        Debug.Log(dummy);
    } else {
        string dummy = "329273";
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(739019);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(541644);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(419274);
            index++;
        }
    }
    // Callers get null, not an empty string, whatever the flags are set to.
    return null;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
