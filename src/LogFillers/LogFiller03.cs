/*
 * Logs a fixed batch of entries to the Unity console and returns Vector3.zero. Each block in Run
 * executes once, in source order. First come three while loops driven by openWhile and
 * whileLoopCycleCount, then seven if-else blocks that each log one entry from the branch
 * openIfElse picks. The defaults yield 3·1000 + 7 = 3007 log calls.
 */
using UnityEngine;

public static class LogFiller03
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
		// The post-increment test runs the body whileLoopCycleCount times: with 1000, i is
		// compared at 0 through 999 and the test fails at 1000.
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "389178";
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
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(126128);
		}
		if (openIfElse)
		Debug.Log(492262);
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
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
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		{
		string testStr = "170877";
		Debug.Log(testStr);
		}
		if (openIfElse)
		Debug.Log(772399);
		else
		Debug.Log(866834);
		if (openIfElse)
		Debug.Log(218801);
		else
		{
		string testStr = "720714";
		Debug.Log(testStr);
		}
		if (openIfElse)
		{
		string testStr = "590775";
		Debug.Log(testStr);
		}
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		if (openIfElse)
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		else
		{
		string testStr = "32480";
		Debug.Log(testStr);
		}
		return Vector3.zero;
	}

}
