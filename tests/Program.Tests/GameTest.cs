using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Game.Component;
using Game.Core;
using Game.Manager;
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

        // quits the way the player does, then starts again on the same save folder
        protected void Restart()
        {
            Application.Quit();
            PlayerLoop.Reset();
            ResetGameState();
            StartGame();
        }

        private static Vector2 ScreenOf(Vector3 world)
        {
            return Singleton<CameraManager>.Instance.camera.WorldToScreenPoint(world);
        }

        // touch down at one world point, move to another, hold there, let go, and let the item land
        protected void Drag(Vector3 from, Vector3 to)
        {
            Input.BeginTouch(0, ScreenOf(from));
            PlayerLoop.RunFrame();
            for (int i = 1; i <= 5; i++)
            {
                Input.MoveTouch(0, ScreenOf(Vector3.Lerp(from, to, i / 5f)));
                PlayerLoop.RunFrame();
            }
            PlayerLoop.RunFrames(30);
            Input.EndTouch(0, ScreenOf(to));
            PlayerLoop.RunFrames(120);
        }

        // a quick tap at one world point, then frames to let what it starts run
        protected void Tap(Vector3 at)
        {
            Input.BeginTouch(0, ScreenOf(at));
            PlayerLoop.RunFrame();
            Input.EndTouch(0, ScreenOf(at));
            PlayerLoop.RunFrames(30);
        }

        protected void DragItem(BaseItem item, Vector3 to)
        {
            Drag(item.model.position, to);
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
