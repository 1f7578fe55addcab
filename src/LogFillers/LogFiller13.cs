/*
 * Emits a fixed run of console log entries and returns null. Run steps through its blocks in
 * source order. Loop blocks depend on openWhile or openForLoop and the count fields, and each
 * if-else block logs a single entry. The defaults give 5·1000 while entries, 1000 for entries and
 * 4 if-else entries, 6004 calls.
 */
using UnityEngine;

public static class LogFiller13
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static object Run()
	{
		if (openWhile)
		{
		int i = 0;
		// The post-increment test gives whileLoopCycleCount iterations: with 1000, i is checked at
		// 0 to 999, and the check at 1000 ends the loop.
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "435532";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "977980";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(391472);
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openIfElse)
		{
		string testStr = "845343";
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
		Debug.Log(859618);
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
		Debug.Log(700855);
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(880225);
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
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "869861";
		Debug.Log(testStr);
		}
		}
		return null;
	}

}
