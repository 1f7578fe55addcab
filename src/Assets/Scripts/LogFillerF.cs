/*
 * Writes a fixed pattern of Unity console entries and returns 0. RunInt runs ten blocks in order:
 * two while loops, four for loops and four if/else picks, each checking its flag when reached. At
 * the defaults it logs 2 × 1000 + 4 × 1000 + 4 = 6004 entries. Setting forLoopCycleCount to 10
 * would cut that to 2044.
 */
using System;
using UnityEngine;
public static class LogFillerF {
public static int RunInt() {
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "927398";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "737410";
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        Debug.Log(763276);
    } else {
        string dummy = "98259";
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "866838";
            Debug.Log(dummy);
        }
    }
    // Clearing openIfElse here swaps a fixed string for a random draw from 0 to 99.
    if (openIfElse) {
        string dummy = "973825";
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openIfElse) {
        Debug.Log(558512);
    } else {
        Debug.Log(431597);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "934737";
            Debug.Log(dummy);
        }
    }
    // A fresh value is drawn on each of the whileLoopCycleCount passes.
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    if (openIfElse) {
        Debug.Log(261380);
    } else {
        Debug.Log(970948);
    }
    return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
/// <summary>
/// Zero or less makes both while loops exit at once.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
