/*
 * Writes a fixed batch of Debug.Log entries and returns null. Run starts with five while loops,
 * then alternates three for loops with two if-else blocks. Each block is switched by its static
 * flag and sized by the matching count field. The defaults give 5·1000 + 3·1000 + 2 = 8002 log
 * calls.
 */
using UnityEngine;

public static class LogFiller11
{
    /// <summary>
    /// These fields are public and static, so they are shared by every caller of Run.
    /// </summary>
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
		// Random.Range with int arguments excludes the upper bound, so each logged value lies
		// between 0 and 99.
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(941909);
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "612815";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		Debug.Log(901876);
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
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		if (openIfElse)
		Debug.Log(591751);
		else
		{
		string testStr = "157025";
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
		{
		string testStr = "710568";
		Debug.Log(testStr);
		}
		else
		Debug.Log(620579);
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		int testFoorLoop = Random.Range(0, 100);
		Debug.Log(testFoorLoop);
		}
		}
		return null;
	}

}
