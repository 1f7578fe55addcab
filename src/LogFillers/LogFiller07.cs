/*
 * Logs a fixed sequence of entries to the Unity console and returns 0. Run begins with three for
 * loops, then interleaves five if-else blocks with two while loops, each block guarded by its
 * static flag. The defaults give 3·1000 + 2·1000 + 5 = 5005 log calls. Setting every flag false
 * leaves only the five else-branch entries.
 */
using UnityEngine;

public static class LogFiller07
{
    /// <summary>
    /// These fields are shared static state: any code can change them, and the next Run call uses
    /// the new values.
    /// </summary>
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
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(819673);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(26512);
		}
		if (openIfElse)
		{
		string testStr = "676914";
		Debug.Log(testStr);
		}
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openIfElse)
		{
		string testStr = "332117";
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
		string testStr = "91359";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		{
		string testStr = "438580";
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
		string testStr = "183619";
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
		string testStr = "644966";
		Debug.Log(testStr);
		}
		if (openIfElse)
		{
		string testStr = "552486";
		Debug.Log(testStr);
		}
		else
		{
		string testStr = "792273";
		Debug.Log(testStr);
		}
		return 0;
	}

}
