/*
 * Writes a batch of entries to the Unity console and returns 0. RunLong runs ten gated blocks in
 * order: two while loops, five for loops and three if/else picks. It reads the shared flags and
 * counts as each block is reached. At the defaults it logs 2 × 1000 + 5 × 1000 + 3 = 7003 entries,
 * 3000 of them random.
 */
using System;
using UnityEngine;
public static class LogFillerI {
public static long RunLong() {
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    // With openIfElse true, all three if/else blocks log fixed values; only this block's false
    // branch draws a random one instead.
    if (openIfElse) {
        Debug.Log(970572);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(140112);
        }
    }
    if (openIfElse) {
        string dummy = "136438";
        Debug.Log(dummy);
    } else {
        string dummy = "459675";
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(378814);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(235094);
            index++;
        }
    }
    // Together with the next loop, this gives 2000 draws from 0 to 99 in a row.
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        Debug.Log(804653);
    } else {
        string dummy = "680464";
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(182448);
        }
    }
    return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
