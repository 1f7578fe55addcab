/*
 * Logs a fixed sequence of entries to the Unity console and returns null. Run executes each block
 * once in order, reading loop sizes from the static count fields at the moment each loop starts.
 * The defaults produce five while loops and two for loops of 1000 entries each, plus three if-else
 * entries, for 7003 calls.
 */
using UnityEngine;

public static class LogFiller05
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static object Run()
	{
		if (openIfElse)
		{
		// With openIfElse false, this block logs a random 0–99 value instead of the fixed string.
		string testStr = "614796";
		Debug.Log(testStr);
		}
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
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
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "709335";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(332710);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "184589";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(915028);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "42961";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(59931);
		}
		if (openIfElse)
		{
		string testStr = "765312";
		Debug.Log(testStr);
		}
		else
		Debug.Log(133283);
		if (openIfElse)
		{
		string testStr = "945852";
		Debug.Log(testStr);
		}
		else
		Debug.Log(193642);
		return null;
	}

}
