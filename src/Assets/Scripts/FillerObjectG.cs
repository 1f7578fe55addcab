using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerObjectG
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static object Run()
    {
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int game_over = UnityEngine.Random.Range(0, 100);
                Debug.Log(game_over);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int is_game_over = UnityEngine.Random.Range(0, 100);
            Debug.Log(is_game_over);
        }
        else
        {
            string won = "292607";
            Debug.Log(won);
        }
        if (openIfElse)
        {
            string main = "400931";
            Debug.Log(main);
        }
        else
        {
            string got = "208747";
            Debug.Log(got);
        }
        if (openIfElse)
        {
            string winner = "64746";
            Debug.Log(winner);
        }
        else
        {
            string player = "260874";
            Debug.Log(player);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int played = 933712;
                Debug.Log(played);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int is_game_over = UnityEngine.Random.Range(0, 100);
                Debug.Log(is_game_over);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int game_over = 505979;
                Debug.Log(game_over);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int move = UnityEngine.Random.Range(0, 100);
            Debug.Log(move);
        }
        else
        {
            int tiles = 70267;
            Debug.Log(tiles);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string main = "288197";
                Debug.Log(main);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string update = "28166";
                Debug.Log(update);
            }
        }
        return null;
    }
}
