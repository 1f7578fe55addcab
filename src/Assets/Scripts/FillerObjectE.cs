using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerObjectE
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static object Run()
    {
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int player = UnityEngine.Random.Range(0, 100);
                Debug.Log(player);
            }
        }
        if (openIfElse)
        {
            int getString = 742975;
            Debug.Log(getString);
        }
        else
        {
            string updated = "11709";
            Debug.Log(updated);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int is_game_over = 302414;
                Debug.Log(is_game_over);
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
                string game_over = "910388";
                Debug.Log(game_over);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            string player = "158517";
            Debug.Log(player);
        }
        else
        {
            int got = 758101;
            Debug.Log(got);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int won = UnityEngine.Random.Range(0, 100);
                Debug.Log(won);
                whileStartPoint++;
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int game_over = 764939;
                Debug.Log(game_over);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string winner = "961170";
                Debug.Log(winner);
            }
        }
        if (openIfElse)
        {
            int can = 996548;
            Debug.Log(can);
        }
        else
        {
            int update = UnityEngine.Random.Range(0, 100);
            Debug.Log(update);
        }
        return null;
    }
}
