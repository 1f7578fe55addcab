/*
 * Emits a block of Unity log entries and returns the zero Vector3. RunVector runs ten gated blocks
 * in order: four for loops, four while loops and two if/else picks, each checking its flag as it
 * is reached. At the defaults it logs 4 × 1000 + 4 × 1000 + 2 = 8002 entries, of which 2001 are
 * random values from 0 to 99.
 */
using System;
using UnityEngine;
public static class LogFillerL {
public static UnityEngine.Vector3 RunVector() {
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "691135";
            Debug.Log(dummy);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(516386);
            index++;
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(112485);
            index++;
        }
    }
    if (openIfElse) {
        string dummy = "725240";
        Debug.Log(dummy);
    } else {
        string dummy = "660808";
        Debug.Log(dummy);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            Debug.Log(417908);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(444522);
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
    // With openIfElse true this draws a random value; when it is false, a fixed string is logged
    // instead.
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        string dummy = "858893";
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "203303";
            Debug.Log(dummy);
        }
    }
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
/// Clearing openWhile instead removes 4000 entries, leaving 4002.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
