using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerVectorF
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static Vector3 Run()
    {
        if (openIfElse)
        {
            int game_over = 852833;
            Debug.Log(game_over);
        }
        else
        {
            string move = "759310";
            Debug.Log(move);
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
        if (openIfElse)
        {
            int board = UnityEngine.Random.Range(0, 100);
            Debug.Log(board);
        }
        else
        {
            int can = 278782;
            Debug.Log(can);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string is_game_over = "134916";
                Debug.Log(is_game_over);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int can = UnityEngine.Random.Range(0, 100);
                Debug.Log(can);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int update = UnityEngine.Random.Range(0, 100);
                Debug.Log(update);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int main = UnityEngine.Random.Range(0, 100);
                Debug.Log(main);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string main = "79282";
                Debug.Log(main);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int can = 278531;
                Debug.Log(can);
            }
        }
        if (openIfElse)
        {
            string player = "996860";
            Debug.Log(player);
        }
        else
        {
            int updated = 637831;
            Debug.Log(updated);
        }
        return new Vector3();
    }
}
