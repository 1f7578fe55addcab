/*
 * Writes a fixed sequence of Debug.Log entries and returns 0. Run executes each block once in
 * order, reading the static flags and counts as it reaches them, so changing a field between calls
 * changes what the next call logs. The defaults give three while loops and three for loops of 1000
 * entries each, plus four if-else entries, for 6004 calls.
 */
using UnityEngine;

public static class LogFiller14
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
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "850588";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		}
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		Debug.Log(410843);
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "688827";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		{
		string testStr = "987623";
		Debug.Log(testStr);
		}
		// Here openIfElse only chooses between two fixed strings, and either way exactly one entry
		// is logged.
		if (openIfElse)
		{
		string testStr = "365327";
		Debug.Log(testStr);
		}
		else
		{
		string testStr = "538240";
		Debug.Log(testStr);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(283389);
		}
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
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		return 0;
	}

}
