using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerStringD
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static string Run()
    {
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string played = "808295";
                Debug.Log(played);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string board = "287025";
                Debug.Log(board);
                whileStartPoint++;
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int updated = UnityEngine.Random.Range(0, 100);
                Debug.Log(updated);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            string main = "753226";
            Debug.Log(main);
        }
        else
        {
            string move = "626374";
            Debug.Log(move);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int board = 264952;
                Debug.Log(board);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string main = "669744";
                Debug.Log(main);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int winner = UnityEngine.Random.Range(0, 100);
                Debug.Log(winner);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int winner = UnityEngine.Random.Range(0, 100);
                Debug.Log(winner);
                whileStartPoint++;
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int play = UnityEngine.Random.Range(0, 100);
                Debug.Log(play);
                whileStartPoint++;
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string can = "878205";
                Debug.Log(can);
                whileStartPoint++;
            }
        }
        return null;
    }
}
