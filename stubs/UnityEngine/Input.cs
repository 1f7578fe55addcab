// Stand-in for UnityEngine.Input (Unity is not rebuilt here): touches and the mouse, fed by a host or a test
// through BeginTouch/MoveTouch/EndTouch and PressMouse/MoveMouse/ReleaseMouse. A fed change shows from the
// next frame: each finger (and the mouse) takes one fed change per frame, so Began, Moved and Ended are each
// seen during exactly one frame; then Began and Moved become Stationary and Ended touches go away.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
    }

    public sealed class Input
    {
        private struct Fed
        {
            public int finger;
            public TouchPhase phase;
            public Vector2 position;
        }

        private const int Mouse = -1;

        private static readonly List<Fed> pending = new List<Fed>();
        private static readonly List<Touch> current = new List<Touch>();
        private static bool mouseHeld;
        private static bool mouseDown;
        private static bool mouseUp;
        private static Vector2 mousePos;

        public static int touchCount
        {
            get { return current.Count; }
        }

        public static Touch[] touches
        {
            get { return current.ToArray(); }
        }

        public static Touch GetTouch(int index)
        {
            return current[index];
        }

        public static Vector3 mousePosition
        {
            get { return mousePos; }
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && mouseHeld;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }

        // ---- stand-in only: the host's feed (screen pixels, origin at the bottom left) ----

        public static void BeginTouch(int fingerId, Vector2 pos)
        {
            pending.Add(new Fed { finger = fingerId, phase = TouchPhase.Began, position = pos });
        }

        public static void MoveTouch(int fingerId, Vector2 pos)
        {
            pending.Add(new Fed { finger = fingerId, phase = TouchPhase.Moved, position = pos });
        }

        public static void EndTouch(int fingerId, Vector2 pos)
        {
            pending.Add(new Fed { finger = fingerId, phase = TouchPhase.Ended, position = pos });
        }

        public static void PressMouse(Vector2 pos)
        {
            pending.Add(new Fed { finger = Mouse, phase = TouchPhase.Began, position = pos });
        }

        public static void MoveMouse(Vector2 pos)
        {
            pending.Add(new Fed { finger = Mouse, phase = TouchPhase.Moved, position = pos });
        }

        public static void ReleaseMouse(Vector2 pos)
        {
            pending.Add(new Fed { finger = Mouse, phase = TouchPhase.Ended, position = pos });
        }

        // start of a frame: the oldest fed change of each finger and of the mouse becomes visible
        internal static void BeginFrame()
        {
            HashSet<int> taken = new HashSet<int>();
            for (int i = 0; i < pending.Count; i++)
            {
                Fed fed = pending[i];
                if (!taken.Add(fed.finger))
                {
                    continue;
                }
                pending.RemoveAt(i--);
                if (fed.finger == Mouse)
                {
                    ApplyMouse(fed);
                }
                else
                {
                    ApplyTouch(fed);
                }
            }
        }

        private static void ApplyMouse(Fed fed)
        {
            mousePos = fed.position;
            if (fed.phase == TouchPhase.Began && !mouseHeld)
            {
                mouseHeld = true;
                mouseDown = true;
            }
            else if (fed.phase == TouchPhase.Ended && mouseHeld)
            {
                mouseHeld = false;
                mouseUp = true;
            }
        }

        private static void ApplyTouch(Fed fed)
        {
            int index = current.FindIndex(t => t.fingerId == fed.finger);
            if (fed.phase == TouchPhase.Began)
            {
                Touch touch = new Touch { fingerId = fed.finger, phase = TouchPhase.Began, position = fed.position };
                if (index >= 0)
                {
                    current[index] = touch;
                }
                else
                {
                    current.Add(touch);
                }
            }
            else if (index >= 0)
            {
                Touch touch = current[index];
                touch.position = fed.position;
                touch.phase = fed.phase;
                current[index] = touch;
            }
        }

        // end of a frame: Began and Moved become Stationary, Ended touches go, the mouse's down and up pass
        internal static void EndFrame()
        {
            for (int i = current.Count - 1; i >= 0; i--)
            {
                Touch touch = current[i];
                if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    current.RemoveAt(i);
                    continue;
                }
                touch.phase = TouchPhase.Stationary;
                current[i] = touch;
            }
            mouseDown = false;
            mouseUp = false;
        }

        internal static void Reset()
        {
            pending.Clear();
            current.Clear();
            mouseHeld = false;
            mouseDown = false;
            mouseUp = false;
            mousePos = Vector2.zero;
        }
    }
}
