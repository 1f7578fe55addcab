/*
 * Produces a sequence of Unity log entries and returns the zero Vector3. RunVector runs ten gated
 * blocks in order: two for loops, four while loops and four if/else picks. With the defaults one
 * call logs 2 × 1000 + 4 × 1000 + 4 = 6004 entries. Of these, 2001 are random draws from 0 to 99.
 */
using System;
using UnityEngine;
public static class LogFillerG {
public static UnityEngine.Vector3 RunVector() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(443266);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "569011";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openIfElse) {
        Debug.Log(133493);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    // Unlike the other if/else blocks here, the true branch draws the random value and the false
    // branch logs a fixed one.
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        Debug.Log(807797);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        Debug.Log(702811);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(846809);
            index++;
        }
    }
    // Each pass draws again, so at the defaults these 1000 entries vary.
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            int dummy = UnityEngine.Random.Range(0, 100);
            Debug.Log(dummy);
            index++;
        }
    }
    if (openIfElse) {
        Debug.Log(231997);
    } else {
        string dummy = "507588";
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(714238);
            index++;
        }
    }
    // Returns (0, 0, 0); no logged value feeds into it.
    return new Vector3();
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
