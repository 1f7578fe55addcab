using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Game.Core;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Program.Tests
{
    // Starts the game as the host does: a Client object, frames at a fixed time, a save folder of its own.
    public abstract class GameTest : EngineTest
    {
        protected readonly string saveDir = Path.Combine(Path.GetTempPath(), "program-tests-" + Guid.NewGuid().ToString("N"));

        protected GameTest()
        {
            ResetGameState();
            Application.persistentDataPath = saveDir;
        }

        public override void Dispose()
        {
            base.Dispose();
            ResetGameState();
            Application.persistentDataPath = null;
            if (Directory.Exists(saveDir))
            {
                Directory.Delete(saveDir, true);
            }
        }

        // a fresh game in the same process: the singletons and global listeners of the last one are dropped
        private static void ResetGameState()
        {
            foreach (Type type in typeof(Client).Assembly.GetTypes())
            {
                Type baseType = type.BaseType;
                if (baseType != null && baseType.IsGenericType && baseType.GetGenericTypeDefinition() == typeof(Singleton<>))
                {
                    baseType.GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
                }
            }
            object dispatcher = typeof(GlobalEventSystem).GetField("dispatcher", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            ((IDictionary)typeof(EventDispatcher).GetField("callbacks", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dispatcher)).Clear();
        }

        protected void StartGame()
        {
            new GameObject("Client").AddComponent<Client>();
            PlayerLoop.RunFrames(5);
        }

        // sends a click (or another pointer event) to the UI object at that path, then runs a frame
        protected void Pointer(string path, EventTriggerType type = EventTriggerType.PointerClick)
        {
            GameObject go = GameObject.Find(path);
            if (go == null)
            {
                throw new ArgumentException("no active object at " + path);
            }
            ExecuteEvents.ExecuteHierarchy(go, new PointerEventData(), type);
            PlayerLoop.RunFrame();
        }

        protected void OpenHouse(string button)
        {
            Pointer("UILayer/mapview/ScrollView/Area/" + button + "/Image");
            PlayerLoop.RunFrames(20);
        }
    }
}
