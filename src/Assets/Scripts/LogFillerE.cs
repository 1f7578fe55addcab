/*
 * Sends a run of entries to the Unity console and returns null. RunObject goes through ten gated
 * blocks in order: two while loops, five for loops and three if/else picks. It uses the shared
 * public static flags and counts. With all defaults that is 2 × 1000 + 5 × 1000 + 3 = 7003
 * entries, 2001 of them random.
 */
using System;
using UnityEngine;
public static class LogFillerE {
public static object RunObject() {
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "707490";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openIfElse) {
        // Random.Range with int bounds excludes the upper one, so this prints 0 to 99.
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        string dummy = "606491";
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "325053";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    // Either branch logs one fixed integer; the flag only picks which one.
    if (openIfElse) {
        Debug.Log(660049);
    } else {
        Debug.Log(901849);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(283694);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(290313);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "440204";
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        string dummy = "918240";
        Debug.Log(dummy);
    } else {
        Debug.Log(222408);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    // The object return type is met with null, so callers get no value to use.
    return null;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
