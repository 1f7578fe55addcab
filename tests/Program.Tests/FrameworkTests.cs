/*
 * Checks engine pieces the game rests on: classes from two assemblies are called by reflection,
 * Trace output is gated by ClientConfig.showLog, UIEventSystem listeners are reached by pointer
 * events that bubble up, and FPSDisplayer draws a label. Output is read from the logs list that
 * EngineTest collects.
 */
using System;
using System.Linq;
using System.Reflection;
using BasicScript;
using Game.Core;
using Game.Debuger;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Program.Tests
{
    public class FrameworkTests : EngineTest
    {
        [Fact]
        public void EveryFillerBlockOfBothSetsReturnsItsValue()
        {
            Assembly[] sets = { Assembly.Load("LogFillers"), typeof(FPSDisplayer).Assembly };
            // A class counts as a filler when it is static (which reflection shows as abstract and
            // sealed) and has a public static field named whileLoopCycleCount.
            Type[] fillers = sets.SelectMany(a => a.GetTypes())
                .Where(t => t.IsAbstract && t.IsSealed && t.GetField("whileLoopCycleCount") != null).ToArray();
            Assert.Equal(28, fillers.Count(t => t.Name.StartsWith("LogFiller0") || t.Name.StartsWith("LogFiller1")));
            Assert.Equal(139, fillers.Length);
            foreach (Type filler in fillers)
            {
                filler.GetField("forLoopCycleCount").SetValue(null, 3);
                filler.GetField("whileLoopCycleCount").SetValue(null, 3);
                // Single demands exactly one public static method declared on each class, and
                // GetField for forLoopCycleCount above must also find the field, or SetValue
                // throws.
                MethodInfo block = filler.GetMethods(BindingFlags.Public | BindingFlags.Static).Single();
                // The expected result is the return type's default: a boxed 0 for an int block,
                // false for a bool block, and null for a reference type.
                object expected = block.ReturnType.IsValueType ? Activator.CreateInstance(block.ReturnType) : null;
                Assert.Equal(expected, block.Invoke(null, null));
            }
            Assert.NotEmpty(logs);
        }

        [Fact]
        public void TraceLogsThroughDebugOnlyWhileShowLogIsOn()
        {
            // showLog is static, so its value is kept here and put back in the finally block for
            // the tests that follow.
            bool saved = ClientConfig.showLog;
            try
            {
                ClientConfig.showLog = false;
                Trace.Log("hidden");
                Trace.LogError("hidden");
                Assert.Empty(logs);

                ClientConfig.showLog = true;
                Trace.Log("shown");
                Trace.LogWarning("careful");
                Trace.LogError("broken");
                Trace.XHJ("xhj");
                // Each line carries its level as a prefix, and XHJ writes at the Log level.
                Assert.Equal(new[] { "Log: shown", "Warning: careful", "Error: broken", "Log: xhj" }, logs);
            }
            finally
            {
                ClientConfig.showLog = saved;
            }
        }

        [Fact]
        public void AListenerRunsWhenItsPointerEventReachesTheObject()
        {
            GameObject button = new GameObject("Button");
            GameObject icon = new GameObject("Icon");
            icon.transform.SetParent(button.transform);
            int clicks = 0;
            int downs = 0;
            UIEventSystem.Get(button).AddEventListener(EventTriggerType.PointerClick, evt => clicks++);
            UIEventSystem.Get(button).AddEventListener(EventTriggerType.PointerDown, evt => downs++);
            Assert.Single(button.GetComponents<UIEventSystem>());

            // The click is sent to the child icon and bubbles up to the button, where only the
            // click listener runs.
            ExecuteEvents.ExecuteHierarchy(icon, new PointerEventData(), EventTriggerType.PointerClick);
            Assert.Equal(1, clicks);
            Assert.Equal(0, downs);

            UIEventSystem.ClearEvents(button);
            ExecuteEvents.ExecuteHierarchy(button, new PointerEventData(), EventTriggerType.PointerClick);
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void FpsDisplayerShowsTheFrameRate()
        {
            new GameObject("FPS").AddComponent<FPSDisplayer>();
            PlayerLoop.frameTime = 0.02f;
            PlayerLoop.RunFrames(40);
            GUI.DrawnButton shown = Assert.Single(GUI.buttons);
            // At 0.02 seconds a frame the rate is 50. The prefix is four characters with a
            // full-width colon, so Substring(4) leaves only the number, which is parsed with the
            // invariant culture.
            Assert.StartsWith("FPS：", shown.text);
            Assert.InRange(float.Parse(shown.text.Substring(4), System.Globalization.CultureInfo.InvariantCulture), 48f, 53f);
            Assert.Equal(Color.black, shown.backgroundColor);
        }
    }
}
