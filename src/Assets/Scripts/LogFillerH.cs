/*
 * Logs a fixed mix of entries to the Unity console and returns 0. RunLong runs ten gated blocks in
 * order: five for loops, three while loops and two if/else picks. They read public static flags
 * and counts that every caller shares. With the defaults that comes to 5 × 1000 + 3 × 1000 + 2 =
 * 8002 entries, and clearing openForLoop drops it to 3002.
 */
using System;
using UnityEngine;
public static class LogFillerH {
public static long RunLong() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "618791";
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(445531);
        }
    }
    if (openIfElse) {
        string dummy = "799632";
        Debug.Log(dummy);
    } else {
        Debug.Log(366899);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "443391";
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "586383";
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            // The only random block at the defaults, giving 1000 draws from 0 to 99.
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "540745";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(486304);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(483903);
            index++;
        }
    }
    // The random draw appears only when openIfElse is false.
    if (openIfElse) {
        Debug.Log(744043);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
