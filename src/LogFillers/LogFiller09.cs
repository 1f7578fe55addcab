/*
 * Writes a fixed series of entries to the Unity console and returns null. Run walks its blocks in
 * order. openWhile and openForLoop switch entire loop blocks, while openIfElse only picks which
 * branch of each if-else logs. The defaults give four while loops and two for loops of 1000
 * entries each, plus four if-else entries, for 6004 calls.
 */
using UnityEngine;

public static class LogFiller09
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
		{
		string testStr = "407601";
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
		Debug.Log(545949);
		else
		Debug.Log(387451);
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		Debug.Log(724066);
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "237121";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "244360";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(967764);
		}
		if (openIfElse)
		{
		string testStr = "502486";
		Debug.Log(testStr);
		}
		else
		Debug.Log(144918);
		if (openWhile)
		{
		int i = 0;
		// Each of the whileLoopCycleCount iterations logs the same fixed number.
		while (i++ < whileLoopCycleCount)
		Debug.Log(829249);
		}
		return null;
	}

}
