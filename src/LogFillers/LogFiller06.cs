/*
 * Writes a fixed pattern of console log entries and returns null. Run passes through its blocks in
 * source order. Loop blocks are gated by openWhile or openForLoop and sized by the matching count
 * field, and each if-else block logs exactly one entry. The defaults give 5·1000 while entries,
 * 3·1000 for entries and 2 if-else entries, 8002 calls.
 */
using UnityEngine;

public static class LogFiller06
{
    public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;

    public static string Run()
	{
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "556634";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		// Every iteration draws a fresh value from Unity's shared random generator, so the logged
		// sequence differs between runs.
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
		Debug.Log(343451);
		else
		Debug.Log(597030);
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "578461";
		Debug.Log(testStr);
		}
		}
		if (openWhile)
		{
		int i = 0;
		while (i++ < whileLoopCycleCount)
		{
		string testStr = "8914";
		Debug.Log(testStr);
		}
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		Debug.Log(785485);
		}
		if (openForLoop)
		{
		for (int i = 0; i < forLoopCycleCount; i++)
		{
		string testStr = "534992";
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
		if (openIfElse)
		Debug.Log(759691);
		else
		{
		int testInt = Random.Range(0, 100);
		Debug.Log(testInt);
		}
		return null;
	}

}
