// The host example: it plays Unity's part for the game and no more. It creates the start objects
// (Client, the game's entry, and an FPSDisplayer as the start scene holds), runs the player loop with a
// fixed frame time, reads typed commands from stdin (or a file given as the first argument) and prints
// what Debug logs and what the dumps show.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using BasicScript;
using Game.Debuger;
using UnityEngine;
using UnityEngine.EventSystems;

public static class HostProgram
{
    /// <summary>
    /// Printed for --help and for any command the switch in Run does not know, including "help"
    /// itself.
    /// </summary>
    private const string HELP =
        "commands: frames N | touch down|move|up X Y [FINGER] | mouse down|move|up X Y |\n" +
        "          pointer down|up|click|exit PATH | drag PATH DX | dump [PATH] | fps | help | quit\n" +
        "options:  --platform win (mouse input) | --log (ClientConfig.showLog)";

    public static int Main(string[] args)
    {
        TextReader input = Console.In;
        // Words other than the listed options are taken as the input file, so the last such word
        // wins. For example, "--platform win script.txt" selects mouse input and reads commands
        // from script.txt.
        foreach (string arg in args)
        {
            if (arg == "--platform") continue;
            if (arg == "win") ClientConfig.PLATFORM = PlatformType.Win;
            else if (arg == "--log") ClientConfig.showLog = true;
            else if (arg == "--help") { Console.WriteLine(HELP); return 0; }
            else input = new StreamReader(arg);
        }
        // A Log entry prints as "[log] message"; other types print their lower-cased name, such as
        // "[warning] message".
        Application.logMessageReceived = (message, stack, type) =>
            Console.WriteLine((type == LogType.Log ? "[log] " : "[" + type.ToString().ToLower() + "] ") + message);

        new GameObject("Client").AddComponent<Client>();
        new GameObject("FPS").AddComponent<FPSDisplayer>();
        // One frame runs before the first command is read, so commands act on the state after that
        // frame.
        PlayerLoop.RunFrame();

        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            // Blank lines and lines starting with # are skipped without being echoed.
            if (line.Length == 0 || line.StartsWith("#"))
            {
                continue;
            }
            Console.WriteLine("> " + line);
            // A failing command, such as a bad number or a missing object, prints a "[host]" line
            // and the session goes on.
            try
            {
                if (!Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)))
                {
                    break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("[host] " + e.Message);
            }
        }
        // Whether input ran out or quit was typed, the session ends with Application.Quit followed
        // by one last frame.
        Application.Quit();
        PlayerLoop.RunFrame();
        return 0;
    }

    // runs one command; false ends the session
    private static bool Run(string[] w)
    {
        // w always has at least one word, because Main drops blank lines before calling Run.
        switch (w[0])
        {
            case "frames":
                // With no count given, "frames" advances a single frame.
                PlayerLoop.RunFrames(w.Length > 1 ? int.Parse(w[1]) : 1);
                break;
            case "touch":
                Vector2 tp = Point(w, 2);
                // The finger index is read from the fifth word and defaults to 0; any action other
                // than down or move ends the touch.
                int finger = w.Length > 4 ? int.Parse(w[4]) : 0;
                if (w[1] == "down") Input.BeginTouch(finger, tp);
                else if (w[1] == "move") Input.MoveTouch(finger, tp);
                else Input.EndTouch(finger, tp);
                PlayerLoop.RunFrame();
                break;
            case "mouse":
                Vector2 mp = Point(w, 2);
                if (w[1] == "down") Input.PressMouse(mp);
                else if (w[1] == "move") Input.MoveMouse(mp);
                else Input.ReleaseMouse(mp);
                PlayerLoop.RunFrame();
                break;
            case "pointer":
                // Any word other than down, up or exit becomes PointerClick.
                EventTriggerType type = w[1] == "down" ? EventTriggerType.PointerDown
                    : w[1] == "up" ? EventTriggerType.PointerUp
                    : w[1] == "exit" ? EventTriggerType.PointerExit : EventTriggerType.PointerClick;
                // The path runs from the third word to the end. A null result means no object in
                // the hierarchy took the event.
                if (ExecuteEvents.ExecuteHierarchy(Find(Rest(w, 2)), new PointerEventData(), type) == null)
                {
                    Console.WriteLine("[host] nothing takes " + w[1] + " on " + w[2]);
                }
                PlayerLoop.RunFrame();
                break;
            case "drag":
                // Unlike pointer and dump, drag takes a one-word path; "drag Slider -30" sends a
                // delta of (-30, 0).
                GameObject target = Find(w[1]);
                PointerEventData data = new PointerEventData { delta = new Vector2(float.Parse(w[2], CultureInfo.InvariantCulture), 0) };
                // Begin, drag and end all go out with the same data before the one frame runs.
                ExecuteEvents.ExecuteHierarchy(target, data, EventTriggerType.BeginDrag);
                ExecuteEvents.ExecuteHierarchy(target, data, EventTriggerType.Drag);
                ExecuteEvents.ExecuteHierarchy(target, data, EventTriggerType.EndDrag);
                PlayerLoop.RunFrame();
                break;
            // Dump and fps run no frame, so they show the state without advancing it.
            case "dump":
                StringBuilder sb = new StringBuilder();
                if (w.Length > 1) Dump(Find(Rest(w, 1)).transform, 0, sb);
                else foreach (GameObject root in PlayerLoop.GetRootObjects()) Dump(root.transform, 0, sb);
                Console.Write(sb.ToString());
                break;
            case "fps":
                foreach (GUI.DrawnButton button in GUI.buttons) Console.WriteLine("[gui] " + button.text);
                break;
            case "quit":
                return false;
            default:
                Console.WriteLine(HELP);
                break;
        }
        return true;
    }

    // the words from that one on: a path may hold spaces ("Main Camera")
    private static string Rest(string[] w, int at)
    {
        // For w = ["dump", "Main", "Camera"] and at = 1, this returns "Main Camera".
        return string.Join(" ", w, at, w.Length - at);
    }

    private static Vector2 Point(string[] w, int at)
    {
        // The invariant culture makes "1.5" parse the same way under any system locale.
        return new Vector2(float.Parse(w[at], CultureInfo.InvariantCulture), float.Parse(w[at + 1], CultureInfo.InvariantCulture));
    }

    private static GameObject Find(string path)
    {
        GameObject go = GameObject.Find(path);
        if (go == null)
        {
            // Main catches this and prints it as a "[host]" line.
            throw new ArgumentException("no active object at " + path);
        }
        return go;
    }

    // one line an object: name, position, then its components (sprites, tints and fills shown)
    private static void Dump(Transform t, int depth, StringBuilder sb)
    {
        GameObject go = t.gameObject;
        // Each level of depth adds two spaces of indent, so children appear under their parent.
        sb.Append(new string(' ', depth * 2)).Append(go.name);
        if (!go.activeSelf) sb.Append(" (inactive)");
        Vector3 p = t.position;
        // x and y show two decimals and z shows four, so small depth offsets between sprites stay
        // visible.
        sb.Append(string.Format(CultureInfo.InvariantCulture, " @({0:F2},{1:F2},{2:F4})", p.x, p.y, p.z));
        if (go.layer != 0) sb.Append(" layer=" + go.layer);
        foreach (Component c in go.GetComponents<Component>())
        {
            // Transform is skipped because every object has one; other components are listed by
            // type name.
            if (c is Transform) continue;
            sb.Append(' ').Append(c.GetType().Name);
            SpriteRenderer sr = c as SpriteRenderer;
            if (sr != null && sr.sprite != null) sb.Append('[').Append(sr.sprite.name).Append(']');
            // A colour is printed only when it differs from white, so untinted sprites stay short.
            if (sr != null && sr.color != Color.white) sb.Append(' ').Append(sr.color);
            UnityEngine.UI.Image img = c as UnityEngine.UI.Image;
            if (img != null && img.fillAmount < 1) sb.Append(string.Format(CultureInfo.InvariantCulture, "[fill {0:F2}]", img.fillAmount));
        }
        sb.Append('\n');
        // Children are walked through the transform, so inactive children are listed as well.
        for (int i = 0; i < t.childCount; i++)
        {
            Dump(t.GetChild(i), depth + 1, sb);
        }
    }
}
