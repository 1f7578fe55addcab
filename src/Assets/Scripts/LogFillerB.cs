/*
 * Floods the Unity console with log entries and returns 0. RunInt runs ten gated blocks in a fixed
 * order: five for loops, four while loops and one if/else. It reads the shared public static flags
 * and counts as it goes. At the defaults that is 5 × 1000 + 4 × 1000 + 1 = 9001 entries, of which
 * 4000 are random draws.
 */
using System;
using UnityEngine;
public static class LogFillerB {
public static int RunInt() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(837466);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            // A new value in 0 to 99 is drawn on each pass, so these entries differ between calls.
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "768849";
            Debug.Log(dummy);
            index++;
        }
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
            Debug.Log(705901);
        }
    }
    // Only this block reads openIfElse; clearing it swaps which fixed string is logged.
    if (openIfElse) {
        string dummy = "452840";
        Debug.Log(dummy);
    } else {
        string dummy = "128918";
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(69208);
            index++;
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
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(809805);
        }
    }
    return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
/// <summary>
/// Setting this to 0 drops all four while loops, leaving 5001 entries.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
