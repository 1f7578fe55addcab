using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerVectorD
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static Vector3 Run()
    {
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int move = UnityEngine.Random.Range(0, 100);
                Debug.Log(move);
            }
        }
        if (openIfElse)
        {
            string updated = "816066";
            Debug.Log(updated);
        }
        else
        {
            int main = UnityEngine.Random.Range(0, 100);
            Debug.Log(main);
        }
        if (openIfElse)
        {
            string updated = "505258";
            Debug.Log(updated);
        }
        else
        {
            int can = UnityEngine.Random.Range(0, 100);
            Debug.Log(can);
        }
        if (openIfElse)
        {
            int player = 242577;
            Debug.Log(player);
        }
        else
        {
            string board = "435184";
            Debug.Log(board);
        }
        if (openIfElse)
        {
            int move = UnityEngine.Random.Range(0, 100);
            Debug.Log(move);
        }
        else
        {
            int is_game_over = UnityEngine.Random.Range(0, 100);
            Debug.Log(is_game_over);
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
                int is_game_over = UnityEngine.Random.Range(0, 100);
                Debug.Log(is_game_over);
            }
        }
        if (openIfElse)
        {
            string board = "479274";
            Debug.Log(board);
        }
        else
        {
            int winner = UnityEngine.Random.Range(0, 100);
            Debug.Log(winner);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string winner = "342120";
                Debug.Log(winner);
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
        return new Vector3();
    }
}
