/*
 * Static wrappers around Unity's Debug logging. Each one drops its message, errors included,
 * unless ClientConfig.showLog is true at the moment of the call.
 */
using BasicScript;
using UnityEngine;

public class Trace
{
    public static void XHJ(object message)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }

    public static void WYY(object message)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }

    /// <summary>
    /// Object here resolves to UnityEngine.Object. The context is passed straight to Debug so the
    /// console can point at that object, and null is allowed.
    /// </summary>
    public static void Log(object message, Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message, context);
        }
    }


    public static void LogWarning(object message, Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.LogWarning(message, context);
        }
    }


    public static void LogError(object message, Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.LogError(message, context);
        }
    }
}
