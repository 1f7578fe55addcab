using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerLongC
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static long Run()
    {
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
                int updated = 654443;
                Debug.Log(updated);
            }
        }
        if (openIfElse)
        {
            int move = 150496;
            Debug.Log(move);
        }
        else
        {
            int can = 538759;
            Debug.Log(can);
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
        if (openIfElse)
        {
            int can = UnityEngine.Random.Range(0, 100);
            Debug.Log(can);
        }
        else
        {
            string board = "578562";
            Debug.Log(board);
        }
        if (openIfElse)
        {
            int player = UnityEngine.Random.Range(0, 100);
            Debug.Log(player);
        }
        else
        {
            string tiles = "378937";
            Debug.Log(tiles);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string board = "689855";
                Debug.Log(board);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int main = 56911;
                Debug.Log(main);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int is_game_over = 761754;
                Debug.Log(is_game_over);
            }
        }
        if (openIfElse)
        {
            int tiles = UnityEngine.Random.Range(0, 100);
            Debug.Log(tiles);
        }
        else
        {
            int update = UnityEngine.Random.Range(0, 100);
            Debug.Log(update);
        }
        return 0L;
    }
}
