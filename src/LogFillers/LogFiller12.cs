/*
 * Logs a fixed sequence of entries to the Unity console and returns Vector3.zero. Each block in
 * Run executes once, in order, guarded by openWhile, openForLoop or openIfElse. The defaults give
 * three while loops and two for loops of 1000 entries each, plus five if-else entries, for 5005
 * calls.
 */
using UnityEngine;

public static class LogFiller12
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static Vector3 Run()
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
		if (openIfElse)
		Debug.Log(763092);
		else
		Debug.Log(87526);
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(224162);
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
		{
		string testStr = "372858";
		Debug.Log(testStr);
		}
		else
		Debug.Log(779503);
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "834594";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(865542);
		else
		Debug.Log(839396);
		if (openIfElse)
		Debug.Log(247410);
		else
		{
		string testStr = "781265";
		Debug.Log(testStr);
		}
		// Both branches log a random 0–99 value, so openIfElse has no visible effect on this
		// block.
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
		string testStr = "763249";
		Debug.Log(testStr);
		}
		}
		return Vector3.zero;
	}

}
