using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
#if UNITY_PURCHASING
using UnityEngine.Purchasing;
#endif
using Stores;

public static class FillerStringF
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
                int main = 639174;
                Debug.Log(main);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int player = 99900;
            Debug.Log(player);
        }
        else
        {
            string can = "112311";
            Debug.Log(can);
        }
        if (openIfElse)
        {
            string is_game_over = "279536";
            Debug.Log(is_game_over);
        }
        else
        {
            int main = UnityEngine.Random.Range(0, 100);
            Debug.Log(main);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                int player = 658168;
                Debug.Log(player);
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
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string game_over = "452270";
                Debug.Log(game_over);
            }
        }
        if (openIfElse)
        {
            int won = UnityEngine.Random.Range(0, 100);
            Debug.Log(won);
        }
        else
        {
            int update = UnityEngine.Random.Range(0, 100);
            Debug.Log(update);
        }
        if (openWhile)
        {
            int whileStartPoint = 0;
            while (whileStartPoint < whileLoopCycleCount)
            {
                int whereStartPoint = 443483;
                Debug.Log(whereStartPoint);
                whileStartPoint++;
            }
        }
        if (openIfElse)
        {
            int whereStartPoint = 739159;
            Debug.Log(whereStartPoint);
        }
        else
        {
            int player = UnityEngine.Random.Range(0, 100);
            Debug.Log(player);
        }
        if (openForLoop)
        {
            for (int forStartPoint = 0; forStartPoint < forLoopCycleCount; forStartPoint++)
            {
                string game_over = "483789";
                Debug.Log(game_over);
            }
        }
        return null;
    }
}
