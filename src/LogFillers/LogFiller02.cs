/*
 * Writes a fixed run of Debug.Log entries and returns null. Run goes through its blocks once in
 * order. openForLoop and openWhile each switch whole loop blocks on or off, and openIfElse only
 * chooses which branch logs its single entry. The defaults give 2·1000 for-loop entries, 3·1000
 * while-loop entries and 5 if-else entries, 5005 calls in total.
 */
using UnityEngine;

public static class LogFiller02
{
    /// <summary>
    /// These public static fields are shared by every caller, and a change takes effect on the next
    /// Run; a count of zero or less skips those loops.
    /// </summary>
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static object Run()
	{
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
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(149751);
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
		Debug.Log(69733);
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "95531";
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
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "372089";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(735720);
		else
		{
		string testStr = "282352";
		Debug.Log(testStr);
		}
		if (openIfElse)
		{
		string testStr = "678585";
		Debug.Log(testStr);
		}
		else
		{
		string testStr = "533079";
		Debug.Log(testStr);
		}
		return null;
	}

}
