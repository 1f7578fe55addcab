using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerIntE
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
                int player = 556068;
                Debug.Log(player);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int winner = 593383;
            Debug.Log(winner);
        }
        else
        {
            string is_game_over = "747041";
            Debug.Log(is_game_over);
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
        if (openIfElse)
        {
            string board = "769653";
            Debug.Log(board);
        }
        else
        {
            int updated = UnityEngine.Random.Range(0, 100);
            Debug.Log(updated);
        }
        if (openIfElse)
        {
            string can = "297339";
            Debug.Log(can);
        }
        else
        {
            int play = UnityEngine.Random.Range(0, 100);
            Debug.Log(play);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int tiles = 454366;
                Debug.Log(tiles);
            }
        }
        if (openIfElse)
        {
            int board = 159176;
            Debug.Log(board);
        }
        else
        {
            int got = 109998;
            Debug.Log(got);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string got = "924258";
                Debug.Log(got);
                whileStartPoint++;
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string tiles = "330439";
                Debug.Log(tiles);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string won = "478689";
                Debug.Log(won);
            }
        }
        return 0;
    }
}
