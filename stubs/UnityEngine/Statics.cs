// Stand-in for Unity's static helpers (Unity is not rebuilt here): Mathf, Random, Debug, Application (with a
// settable save folder), Time and IMGUI's GUI, whose buttons are kept as plain data that a host can print
// (nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Deg2Rad = PI / 180f;
        public const float Rad2Deg = 180f / PI;

        public static float Abs(float f) { return Math.Abs(f); }
        public static float Sin(float f) { return (float)Math.Sin(f); }
        public static float Cos(float f) { return (float)Math.Cos(f); }
        public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Min(float a, float b) { return a < b ? a : b; }
        public static float Max(float a, float b) { return a > b ? a : b; }

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : (value > max ? max : value);
        }

        public static float Clamp01(float value)
        {
            return Clamp(value, 0f, 1f);
        }

        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Clamp01(t);
        }

        public static float Repeat(float t, float length)
        {
            return Clamp(t - (float)Math.Floor(t / length) * length, 0f, length);
        }

        public static float DeltaAngle(float current, float target)
        {
            float num = Repeat(target - current, 360f);
            return num > 180f ? num - 360f : num;
        }

        public static float LerpAngle(float a, float b, float t)
        {
            return a + DeltaAngle(a, b) * Clamp01(t);
        }
    }

    public static class Random
    {
        /// <summary>
        /// Seeded with 0, so every run draws the same sequence, unlike Unity, which seeds its
        /// generator differently at each start.
        /// </summary>
        private static System.Random rng = new System.Random(0);

        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : rng.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            // NextDouble stays below 1, so maxInclusive itself is never returned here, while
            // Unity's float Range can return it.
            return minInclusive + (float)rng.NextDouble() * (maxInclusive - minInclusive);
        }
    }

    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }

    public static class Debug
    {
        public static void Log(object message) { Send(message, LogType.Log); }
        public static void Log(object message, Object context) { Send(message, LogType.Log); }
        public static void LogWarning(object message) { Send(message, LogType.Warning); }
        public static void LogWarning(object message, Object context) { Send(message, LogType.Warning); }
        public static void LogError(object message) { Send(message, LogType.Error); }
        public static void LogError(object message, Object context) { Send(message, LogType.Error); }

        public static void LogException(Exception exception)
        {
            Send(exception, LogType.Exception);
        }

        /// <summary>
        /// Messages reach only logMessageReceived, with an empty stack trace and any context
        /// argument dropped; with no handler set they are lost, whereas Unity also writes them to
        /// its log.
        /// </summary>
        private static void Send(object message, LogType type)
        {
            Application.LogCallback handler = Application.logMessageReceived;
            if (handler != null)
            {
                handler(message == null ? "Null" : message.ToString(), string.Empty, type);
            }
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        // where Debug's messages go; the host prints them
        public static LogCallback logMessageReceived;

        private static string persistentDataPathOverride;

        // where saves go; stand-in: settable (null = the default again), default from the environment variable
        // PROGRAM_SAVE_DIR, else ~/.local/share/Program
        public static string persistentDataPath
        {
            get
            {
                if (!string.IsNullOrEmpty(persistentDataPathOverride))
                {
                    return persistentDataPathOverride;
                }
                string env = Environment.GetEnvironmentVariable("PROGRAM_SAVE_DIR");
                if (!string.IsNullOrEmpty(env))
                {
                    return env;
                }
                string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                return System.IO.Path.Combine(home, ".local", "share", "Program");
            }
            set { persistentDataPathOverride = value; }
        }

        // Sends OnApplicationQuit to every running script and writes PlayerPrefs, as Unity does when the player quits.
        public static void Quit()
        {
            PlayerLoop.SendToAll("OnApplicationQuit");
            PlayerPrefs.Save();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public static class GUI
    {
        public struct DrawnButton
        {
            public Rect position;
            public string text;
            public Color backgroundColor;
        }

        // the buttons of the last OnGUI pass
        public static readonly List<DrawnButton> buttons = new List<DrawnButton>();

        public static Color backgroundColor = Color.white;

        /// <summary>
        /// Always returns false in this stub, so code guarded by a button never runs, while Unity
        /// returns true when the button is clicked.
        /// </summary>
        public static bool Button(Rect position, string text)
        {
            buttons.Add(new DrawnButton { position = position, text = text, backgroundColor = backgroundColor });
            return false;
        }
    }
}
