using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerStringG
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static string Run()
    {
        if (openIfElse)
        {
            string move = "204486";
            Debug.Log(move);
        }
        else
        {
            int main = 936199;
            Debug.Log(main);
        }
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
            int won = 621130;
            Debug.Log(won);
        }
        else
        {
            string move = "851584";
            Debug.Log(move);
        }
        if (openIfElse)
        {
            string updated = "144555";
            Debug.Log(updated);
        }
        else
        {
            string debug = "740196";
            Debug.Log(debug);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int updated = 245825;
                Debug.Log(updated);
                whileStartPoint++;
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int board = 848616;
                Debug.Log(board);
            }
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int tiles = UnityEngine.Random.Range(0, 100);
                Debug.Log(tiles);
            }
        }
        if (openIfElse)
        {
            int main = 841421;
            Debug.Log(main);
        }
        else
        {
            string board = "137142";
            Debug.Log(board);
        }
        if (openIfElse)
        {
            int updated = 108892;
            Debug.Log(updated);
        }
        else
        {
            int board = 944965;
            Debug.Log(board);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string main = "213263";
                Debug.Log(main);
            }
        }
        return null;
    }
}
