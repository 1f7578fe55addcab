/*
 * Logs a series of entries to the Unity console and returns the zero Vector3. RunVector runs ten
 * gated blocks in a fixed order: four while loops and six if/else picks. Only openWhile,
 * openIfElse and whileLoopCycleCount shape its output. At the defaults it logs 4 × 1000 + 6 = 4006
 * entries.
 */
using System;
using UnityEngine;
public static class LogFillerD {
public static UnityEngine.Vector3 RunVector() {
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "296447";
            Debug.Log(dummy);
            index++;
        }
    }
    // With openIfElse true, this block logs a fixed value; when the flag is false, this branch and
    // a few others draw a random number instead.
    if (openIfElse) {
        Debug.Log(215265);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            // Draws a fresh value from 0 to 99 on each of the whileLoopCycleCount passes.
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    if (openIfElse) {
        Debug.Log(359208);
    } else {
        string dummy = "531408";
        Debug.Log(dummy);
    }
    if (openIfElse) {
        string dummy = "224958";
        Debug.Log(dummy);
    } else {
        string dummy = "908243";
        Debug.Log(dummy);
    }
    if (openIfElse) {
        Debug.Log(846856);
    } else {
        Debug.Log(385834);
    }
    if (openIfElse) {
        string dummy = "739808";
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openIfElse) {
        Debug.Log(548566);
    } else {
        Debug.Log(898333);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(651932);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(492671);
            index++;
        }
    }
    // new Vector3() is (0, 0, 0), the same as Vector3.zero.
    return new Vector3();
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
