/*
 * Sends a sequence of entries to the Unity console and returns a null string. RunString runs ten
 * gated blocks in order: four while loops, three for loops and three if/else picks. With the
 * defaults it logs 4 × 1000 + 3 × 1000 + 3 = 7003 entries, 2002 of them random draws from 0 to 99.
 */
using System;
using UnityEngine;
public static class LogFillerM {
public static string RunString() {
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(799950);
            index++;
        }
    }
    // Both branches draw the same way, as in the last block, so openIfElse does not change either
    // entry.
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "910725";
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(205258);
        }
    }
    // The only block here where the flag changes the logged text.
    if (openIfElse) {
        string dummy = "498888";
        Debug.Log(dummy);
    } else {
        string dummy = "447460";
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "877645";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(806166);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    // Null is returned whatever the flags are set to.
    return null;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
/// <summary>
/// The while loops test against this value on each pass.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
