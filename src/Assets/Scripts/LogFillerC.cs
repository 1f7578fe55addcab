/*
 * Emits a batch of Unity log entries and returns 0, with no other effect. RunInt runs ten gated
 * blocks in sequence: six for loops, three while loops and one if/else. With every default it logs
 * 6 × 1000 + 3 × 1000 + 1 = 9001 entries, drawing a random number for 1001 of them.
 */
using System;
using UnityEngine;
public static class LogFillerC {
public static int RunInt() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "68492";
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    // Both branches draw and log a value in 0 to 99, so openIfElse changes nothing about this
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
            string dummy = "419171";
            Debug.Log(dummy);
        }
    }
    // The while counter is declared inside the flag check, so each while block starts again from
    // 0.
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(976383);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "983185";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(887529);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "267744";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(155624);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "535954";
            Debug.Log(dummy);
        }
    }
    return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
/// <summary>
/// Read again at every loop test, so a value changed between calls takes effect on the next run.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
