using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerObjectF
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static object Run()
    {
        if (openIfElse)
        {
            int move = UnityEngine.Random.Range(0, 100);
            Debug.Log(move);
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
                int player = 187469;
                Debug.Log(player);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int player = UnityEngine.Random.Range(0, 100);
                Debug.Log(player);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int is_game_over = 778811;
                Debug.Log(is_game_over);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string is_game_over = "476929";
                Debug.Log(is_game_over);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string tiles = "223348";
                Debug.Log(tiles);
            }
        }
        if (openIfElse)
        {
            string player = "93628";
            Debug.Log(player);
        }
        else
        {
            string move = "18126";
            Debug.Log(move);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string played = "728091";
                Debug.Log(played);
            }
        }
        if (openIfElse)
        {
            int move = UnityEngine.Random.Range(0, 100);
            Debug.Log(move);
        }
        else
        {
            int updated = 160536;
            Debug.Log(updated);
        }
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
        return null;
    }
}
