using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerStringE
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static string Run()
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
            string is_game_over = "381916";
            Debug.Log(is_game_over);
        }
        else
        {
            int is_game_over = 19613;
            Debug.Log(is_game_over);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string updated = "269208";
                Debug.Log(updated);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int is_game_over = 248876;
                Debug.Log(is_game_over);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int player = UnityEngine.Random.Range(0, 100);
                Debug.Log(player);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int main = UnityEngine.Random.Range(0, 100);
            Debug.Log(main);
        }
        else
        {
            string is_game_over = "422946";
            Debug.Log(is_game_over);
        }
        if (openIfElse)
        {
            string winner = "366107";
            Debug.Log(winner);
        }
        else
        {
            string winner = "485835";
            Debug.Log(winner);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string board = "838738";
                Debug.Log(board);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string is_game_over = "639685";
                Debug.Log(is_game_over);
            }
        }
        return null;
    }
}
