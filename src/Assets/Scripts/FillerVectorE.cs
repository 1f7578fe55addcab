using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerVectorE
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
                int game_over = UnityEngine.Random.Range(0, 100);
                Debug.Log(game_over);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                string board = "187363";
                Debug.Log(board);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int game_over = UnityEngine.Random.Range(0, 100);
                Debug.Log(game_over);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int is_game_over = UnityEngine.Random.Range(0, 100);
                Debug.Log(is_game_over);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            string game_over = "766812";
            Debug.Log(game_over);
        }
        else
        {
            string winner = "509788";
            Debug.Log(winner);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int updated = UnityEngine.Random.Range(0, 100);
                Debug.Log(updated);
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
                int main = 777052;
                Debug.Log(main);
            }
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int played = UnityEngine.Random.Range(0, 100);
                Debug.Log(played);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int updated = UnityEngine.Random.Range(0, 100);
                Debug.Log(updated);
            }
        }
        return new Vector3();
    }
}
