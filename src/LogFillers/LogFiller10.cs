/*
 * Logs a fixed sequence of entries to the Unity console and returns null. Run goes through its
 * blocks once in source order, each gated by one static flag. With the defaults, one for loop and
 * three while loops of 1000 entries each, plus six if-else entries, give 4006 calls. Turning every
 * flag off still logs six entries, one from each else branch.
 */
using UnityEngine;

public static class LogFiller10
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static string Run()
	{
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "749167";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(756714);
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(1705);
		}
		if (openIfElse)
		{
		string testStr = "778232";
		Debug.Log(testStr);
		}
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openIfElse)
		{
		// Here openIfElse picks between two fixed strings, and neither branch draws a random
		// value.
		string testStr = "526475";
		Debug.Log(testStr);
		}
		else
		{
		string testStr = "926557";
		Debug.Log(testStr);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "164157";
		Debug.Log(testStr);
		}
		}
		if (openIfElse)
		Debug.Log(441305);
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
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		Debug.Log(98362);
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		{
		string testStr = "15277";
		Debug.Log(testStr);
		}
		return null;
	}

}
