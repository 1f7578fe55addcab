using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerLongD
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static long Run()
    {
        if (openIfElse)
        {
            int tiles = UnityEngine.Random.Range(0, 100);
            Debug.Log(tiles);
        }
        else
        {
            int updated = UnityEngine.Random.Range(0, 100);
            Debug.Log(updated);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int updated = 327857;
                Debug.Log(updated);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int played = UnityEngine.Random.Range(0, 100);
                Debug.Log(played);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int can = UnityEngine.Random.Range(0, 100);
                Debug.Log(can);
                whileStartPoint++;
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int winner = 612644;
                Debug.Log(winner);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int board = 546254;
            Debug.Log(board);
        }
        else
        {
            int played = UnityEngine.Random.Range(0, 100);
            Debug.Log(played);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string player = "310748";
                Debug.Log(player);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string winner = "380860";
                Debug.Log(winner);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int move = 899825;
                Debug.Log(move);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string updated = "44711";
                Debug.Log(updated);
            }
        }
        return 0L;
    }
}
