/*
 * Emits a fixed run of Debug.Log entries and returns 0. Run executes each block once, top to
 * bottom, reading the static flags and counts as it reaches each block. With the defaults, three
 * for loops and three while loops of 1000 entries each, plus four if-else entries, give 6004
 * calls.
 */
using UnityEngine;

public static class LogFiller08
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static int Run()
	{
		if (openIfElse)
		Debug.Log(734840);
		else
		{
		string testStr = "152725";
		Debug.Log(testStr);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "970602";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(80911);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "700120";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(192896);
		else
		Debug.Log(446840);
		// Both branches log a random value from 0 to 99, so openIfElse does not change what this
		// block writes.
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openIfElse)
		Debug.Log(185954);
		else
		{
		string testStr = "662529";
		Debug.Log(testStr);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(707186);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "159178";
		Debug.Log(testStr);
		}
		}
		return 0;
	}

}
