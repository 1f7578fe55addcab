/*
 * Logs a series of entries to the Unity console and returns the zero Vector3. RunVector runs ten
 * gated blocks in order: a for loop, five while loops, three if/else picks and a final for loop.
 * At the defaults it logs 2 × 1000 + 5 × 1000 + 3 = 7003 entries, and whileLoopCycleCount alone
 * governs 5000 of them.
 */
using System;
using UnityEngine;
public static class LogFillerJ {
public static UnityEngine.Vector3 RunVector() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(609412);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(833160);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(905206);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(810193);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "266944";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(980143);
            index++;
        }
    }
    if (openIfElse) {
        Debug.Log(210114);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    // Both branches draw and log a value from 0 to 99, so openIfElse has no effect on this entry.
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openIfElse) {
        Debug.Log(284);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    // The only loop of random draws, 1000 at the defaults.
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    return new Vector3();
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
/// <summary>
/// If this were set to 2, the five while loops would log 10 entries in total.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
