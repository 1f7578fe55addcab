/*
 * Writes a set of entries to the Unity console and returns null. RunObject runs ten gated blocks
 * in order: four if/else picks, four for loops and two while loops, reading the shared public
 * static flags and counts. With the defaults it logs 4 + 4 × 1000 + 2 × 1000 = 6004 entries, only
 * one of them a random draw.
 */
using System;
using UnityEngine;
public static class LogFillerN {
public static object RunObject() {
    // Setting the flag to false swaps the fixed integer for a random draw.
    if (openIfElse) {
        Debug.Log(325508);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "789347";
            Debug.Log(dummy);
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "956174";
            Debug.Log(dummy);
        }
    }
    if (openIfElse) {
        string dummy = "452875";
        Debug.Log(dummy);
    } else {
        Debug.Log(625333);
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            string dummy = "759203";
            Debug.Log(dummy);
        }
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "696856";
            Debug.Log(dummy);
            index++;
        }
    }
    // Both branches draw from 0 to 99, so the flag has no effect here.
    if (openIfElse) {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    } else {
        int dummy = UnityEngine.Random.Range(0, 100);
        Debug.Log(dummy);
    }
    if (openIfElse) {
        Debug.Log(387094);
    } else {
        Debug.Log(590496);
    }
    if (openWhile) {
        int index = 0;
        while (index < whileLoopCycleCount) {
            string dummy = "617472";
            Debug.Log(dummy);
            index++;
        }
    }
    if (openForLoop) {
        for (int index = 0; index < forLoopCycleCount; index++) {
            Debug.Log(680873);
        }
    }
    return null;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
/// <summary>
/// If this is set to 0, only the while loops are skipped, leaving 4004 entries.
/// </summary>
public static int whileLoopCycleCount = 1000;
}
