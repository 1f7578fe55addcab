using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerIntD
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int move = UnityEngine.Random.Range(0, 100);
                Debug.Log(move);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int move = UnityEngine.Random.Range(0, 100);
                Debug.Log(move);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string move = "157984";
                Debug.Log(move);
            }
        }
        if (openIfElse)
        {
            string move = "935780";
            Debug.Log(move);
        }
        else
        {
            int can = UnityEngine.Random.Range(0, 100);
            Debug.Log(can);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int move = UnityEngine.Random.Range(0, 100);
                Debug.Log(move);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string board = "285659";
                Debug.Log(board);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int board = 124355;
                Debug.Log(board);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            string board = "404228";
            Debug.Log(board);
        }
        else
        {
            int can = UnityEngine.Random.Range(0, 100);
            Debug.Log(can);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string board = "4493";
                Debug.Log(board);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int move = UnityEngine.Random.Range(0, 100);
                Debug.Log(move);
            }
        }
        return 0;
    }
}
