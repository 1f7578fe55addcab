/*
 * Floods the Unity console with log entries and returns 0. Run executes its blocks in order, each
 * switched by a static flag: a for block logs forLoopCycleCount entries, a while block logs
 * whileLoopCycleCount entries, and an if-else block logs one entry from the branch openIfElse
 * selects. With the defaults that is 5·1000 + 3·1000 + 2 = 8002 calls to Debug.Log.
 */
using UnityEngine;

public static class LogFiller01
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static long Run()
	{
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		// Random.Range with int bounds excludes the maximum, so each logged value is 0 to 99.
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(347989);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "789572";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "890861";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "896954";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(906153);
		else
		Debug.Log(944047);
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openIfElse)
		{
		string testStr = "594179";
		Debug.Log(testStr);
		}
		else
		{
		string testStr = "158744";
		Debug.Log(testStr);
		}
		return 0;
	}

}
