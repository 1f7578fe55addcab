/*
 * Writes a fixed run of Unity console entries and returns 0. RunLong steps through ten blocks in
 * order. Each block is gated by one of three public static flags, read at the moment the block is
 * reached, and its loops repeat as often as the two cycle counts say. With all defaults one call
 * logs 4 × 1000 + 2 × 1000 + 4 = 6004 entries.
 */
using System;
using UnityEngine;
public static class LogFillerA {
public static long RunLong() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            // Fully qualified because System is also imported, so a bare Random would be
            // ambiguous; this int overload returns 0 to 99, excluding the upper bound.
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        string dummy = "911788";
        Debug.Log(dummy);
    } else {
        string dummy = "686527";
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(831554);
        }
    }
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        string dummy = "792153";
        Debug.Log(dummy);
    }
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(986432);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(717049);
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
            Debug.Log(404942);
            index++;
        }
    }
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        Debug.Log(667073);
    }
    return 0;
}
/// <summary>
/// Zero or a negative value skips every for loop here, since the first test of index &lt;
/// forLoopCycleCount fails.
/// </summary>
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
