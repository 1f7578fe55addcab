/*
 * Emits a fixed series of console log entries and returns null. Each block in Run checks its
 * static flag on entry, so toggling openForLoop, openWhile or openIfElse between calls changes
 * what the next call logs. The defaults give four for loops and three while loops of 1000 entries
 * each, plus three if-else entries, for 7003 calls.
 */
using UnityEngine;

public static class LogFiller04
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
		int i = 0;
		// If whileLoopCycleCount is zero or negative, the first test fails and the block logs
		// nothing.
		while (i++ < whileLoopCycleCount)
		Debug.Log(258568);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "936520";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(914753);
		else
		{
		string testStr = "492930";
		Debug.Log(testStr);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openIfElse)
		Debug.Log(906581);
		else
		{
		string testStr = "78868";
		Debug.Log(testStr);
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
		Debug.Log(106128);
		else
		Debug.Log(213556);
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(578949);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "412969";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(909023);
		}
		return null;
	}

}
