// Stand-in for UnityEngine.Resources and TextAsset (Unity is not rebuilt here): assets are plain files under
// Resources.root. <path>.prefab is a text prefab (see PrefabParser), <path>.bytes a TextAsset, and
// <path>.sheet lists the names of blank Sprite or AudioClip placeholders, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.UI;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] data;

        internal TextAsset(string name, byte[] data)
        {
            this.name = name;
            this.data = data;
        }

        public byte[] bytes
        {
            get { return (byte[])data.Clone(); }
        }
    }

    public sealed class Resources
    {
        // stand-in: the folder that holds the assets (a host or a test may point it elsewhere)
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        private static readonly Dictionary<string, Object[]> sheets = new Dictionary<string, Object[]>();

        // a prefab (a GameObject outside the scene) or a TextAsset; null if there is no such asset
        public static Object Load(string path)
        {
            string file = Path.Combine(root, path);
            Object asset;
            if (cache.TryGetValue(file, out asset) && asset != null)
            {
                return asset;
            }
            if (File.Exists(file + ".prefab"))
            {
                asset = PrefabParser.Parse(file + ".prefab");
            }
            else if (File.Exists(file + ".bytes"))
            {
                asset = new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file + ".bytes"));
            }
            else
            {
                return null;
            }
            cache[file] = asset;
            return asset;
        }

        /// <summary>
        /// The loaded asset is only cast here, so asking for a component type from a prefab path
        /// gives null, unlike Unity, which returns that component of the prefab's root GameObject.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }

        // the Sprites or AudioClips named in <path>.sheet; an empty array if there is no sheet
        public static T[] LoadAll<T>(string path) where T : Object
        {
            string file = Path.Combine(root, path) + ".sheet";
            string key = typeof(T).Name + "|" + file;
            Object[] assets;
            if (!sheets.TryGetValue(key, out assets))
            {
                List<Object> list = new List<Object>();
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string name = line.Trim();
                        if (name.Length == 0)
                        {
                            continue;
                        }
                        // Only Sprite and AudioClip placeholders are made here, carrying just a
                        // name; any other T gives an empty array even when the sheet exists,
                        // unlike Unity, whose LoadAll returns the assets of type T found at the
                        // path.
                        if (typeof(T) == typeof(Sprite))
                        {
                            list.Add(new Sprite(name));
                        }
                        else if (typeof(T) == typeof(AudioClip))
                        {
                            list.Add(new AudioClip(name));
                        }
                    }
                }
                assets = list.ToArray();
                sheets[key] = assets;
            }
            T[] result = new T[assets.Length];
            Array.Copy(assets, result, assets.Length);
            return result;
        }
    }

    // Reads a text prefab: one object per line, 2 spaces of indentation per depth level, the first line is the root:
    //   <name> [p=x,y[,z]] [r=z] [s=x,y[,z]] [layer=n] [inactive] [Component[:key[=value]]...]...
    // Components and keys: BoxCollider2D:size=w,h:offset=x,y:trigger:disabled,
    // SpriteRenderer:sprite=name:color=r,g,b[,a]:size=w,h:shader=name, Rigidbody2D:kinematic,
    // Image:color=r,g,b[,a]:fill=f:rect=x,y,w,h:sprite=name, Button, ScrollRect:content=w, ParticleSystem:loop.
    // '#' starts a comment line; blank lines are skipped. The objects are assets: outside the scene, no scripts run.
    internal static class PrefabParser
    {
        private const string DefaultSpriteShader = "Sprites/Lit";

        private sealed class Line
        {
            public string file;
            public int number;

            public Exception Error(string message)
            {
                return new FormatException(Path.GetFileName(file) + ":" + number + ": " + message + " (" + file + ")");
            }
        }

        internal static GameObject Parse(string file)
        {
            string[] lines = File.ReadAllLines(file);
            List<GameObject> path = new List<GameObject>();
            Line at = new Line { file = file };
            for (int i = 0; i < lines.Length; i++)
            {
                at.number = i + 1;
                string text = lines[i].TrimEnd();
                string body = text.TrimStart(' ');
                if (body.Length == 0 || body.StartsWith("#"))
                {
                    continue;
                }
                if (text.IndexOf('\t') >= 0)
                {
                    throw at.Error("tabs are not allowed");
                }
                int indent = text.Length - body.Length;
                if (indent % 2 != 0)
                {
                    throw at.Error("indentation must be 2 spaces per level");
                }
                int depth = indent / 2;
                if (path.Count == 0 && depth != 0)
                {
                    throw at.Error("the first object must not be indented");
                }
                if (path.Count > 0 && depth == 0)
                {
                    throw at.Error("a prefab has one root object");
                }
                if (depth > path.Count)
                {
                    throw at.Error("indented more than one level below its parent");
                }
                GameObject go = ParseObject(body, at);
                if (depth > 0)
                {
                    go.transform.SetParent(path[depth - 1].transform, false);
                }
                path.RemoveRange(depth, path.Count - depth);
                path.Add(go);
            }
            if (path.Count == 0)
            {
                throw at.Error("no objects");
            }
            return path[0];
        }

        private static GameObject ParseObject(string body, Line at)
        {
            string[] tokens = body.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            GameObject go = new GameObject(tokens[0], false);
            Transform t = go.transform;
            for (int i = 1; i < tokens.Length; i++)
            {
                string token = tokens[i];
                if (token.StartsWith("p="))
                {
                    float[] v = Floats(token.Substring(2), 2, 3, at);
                    t.localPosition = new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 0);
                }
                else if (token.StartsWith("r="))
                {
                    t.localEulerAngles = new Vector3(0, 0, Floats(token.Substring(2), 1, 1, at)[0]);
                }
                else if (token.StartsWith("s="))
                {
                    float[] v = Floats(token.Substring(2), 2, 3, at);
                    t.localScale = new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 1);
                }
                else if (token.StartsWith("layer="))
                {
                    int layer;
                    if (!int.TryParse(token.Substring(6), NumberStyles.Integer, CultureInfo.InvariantCulture, out layer) || layer < 0 || layer > 31)
                    {
                        throw at.Error("bad layer '" + token + "'");
                    }
                    go.layer = layer;
                }
                else if (token == "inactive")
                {
                    go.SetActive(false);
                }
                else
                {
                    AddComponent(go, token, at);
                }
            }
            return go;
        }

        private static void AddComponent(GameObject go, string token, Line at)
        {
            string[] parts = token.Split(':');
            Dictionary<string, string> keys = new Dictionary<string, string>();
            for (int i = 1; i < parts.Length; i++)
            {
                int eq = parts[i].IndexOf('=');
                keys[eq < 0 ? parts[i] : parts[i].Substring(0, eq)] = eq < 0 ? null : parts[i].Substring(eq + 1);
            }
            switch (parts[0])
            {
                case "BoxCollider2D":
                {
                    BoxCollider2D c = go.AddComponent<BoxCollider2D>();
                    foreach (KeyValuePair<string, string> k in keys)
                    {
                        if (k.Key == "size")
                        {
                            c.size = Vector(k.Value, at);
                        }
                        else if (k.Key == "offset")
                        {
                            c.offset = Vector(k.Value, at);
                        }
                        else if (k.Key == "trigger" && k.Value == null)
                        {
                            c.isTrigger = true;
                        }
                        else if (k.Key == "disabled" && k.Value == null)
                        {
                            c.enabled = false;
                        }
                        else
                        {
                            throw BadKey(parts[0], k.Key, at);
                        }
                    }
                    break;
                }
                case "SpriteRenderer":
                {
                    SpriteRenderer r = go.AddComponent<SpriteRenderer>();
                    string sprite = null;
                    Vector2 size = Vector2.one;
                    string shader = DefaultSpriteShader;
                    foreach (KeyValuePair<string, string> k in keys)
                    {
                        if (k.Key == "sprite" && !string.IsNullOrEmpty(k.Value))
                        {
                            sprite = k.Value;
                        }
                        else if (k.Key == "color")
                        {
                            r.color = ColorValue(k.Value, at);
                        }
                        else if (k.Key == "size")
                        {
                            size = Vector(k.Value, at);
                        }
                        else if (k.Key == "shader" && !string.IsNullOrEmpty(k.Value))
                        {
                            shader = k.Value;
                        }
                        else
                        {
                            throw BadKey(parts[0], k.Key, at);
                        }
                    }
                    if (sprite == null && keys.ContainsKey("size"))
                    {
                        throw at.Error("SpriteRenderer: size needs a sprite");
                    }
                    r.sprite = sprite == null ? null : new Sprite(sprite, size);
                    r.material = new Material(Shader.Find(shader));
                    break;
                }
                case "Rigidbody2D":
                {
                    Rigidbody2D b = go.AddComponent<Rigidbody2D>();
                    foreach (KeyValuePair<string, string> k in keys)
                    {
                        if (k.Key == "kinematic" && k.Value == null)
                        {
                            b.bodyType = RigidbodyType2D.Kinematic;
                        }
                        else
                        {
                            throw BadKey(parts[0], k.Key, at);
                        }
                    }
                    break;
                }
                case "Image":
                {
                    Image image = go.AddComponent<Image>();
                    foreach (KeyValuePair<string, string> k in keys)
                    {
                        if (k.Key == "color")
                        {
                            image.color = ColorValue(k.Value, at);
                        }
                        else if (k.Key == "fill")
                        {
                            image.fillAmount = Floats(k.Value, 1, 1, at)[0];
                        }
                        else if (k.Key == "rect")
                        {
                            float[] v = Floats(k.Value, 4, 4, at);
                            image.rect = new Rect(v[0], v[1], v[2], v[3]);
                        }
                        else if (k.Key == "sprite" && !string.IsNullOrEmpty(k.Value))
                        {
                            image.sprite = new Sprite(k.Value);
                        }
                        else
                        {
                            throw BadKey(parts[0], k.Key, at);
                        }
                    }
                    break;
                }
                case "Button":
                {
                    go.AddComponent<Button>();
                    foreach (string key in keys.Keys)
                    {
                        throw BadKey(parts[0], key, at);
                    }
                    break;
                }
                case "ScrollRect":
                {
                    ScrollRect s = go.AddComponent<ScrollRect>();
                    foreach (KeyValuePair<string, string> k in keys)
                    {
                        if (k.Key == "content")
                        {
                            s.contentWidth = Floats(k.Value, 1, 1, at)[0];
                        }
                        else
                        {
                            throw BadKey(parts[0], k.Key, at);
                        }
                    }
                    break;
                }
                case "ParticleSystem":
                {
                    ParticleSystem p = go.AddComponent<ParticleSystem>();
                    foreach (string key in keys.Keys)
                    {
                        if (key == "loop" && keys[key] == null)
                        {
                            ParticleSystem.MainModule main = p.main;
                            main.loop = true;
                        }
                        else
                        {
                            throw BadKey(parts[0], key, at);
                        }
                    }
                    break;
                }
                default:
                    throw at.Error("unknown component or setting '" + token + "'");
            }
        }

        private static Exception BadKey(string component, string key, Line at)
        {
            return at.Error(component + ": unknown or malformed key '" + key + "'");
        }

        private static float[] Floats(string text, int min, int max, Line at)
        {
            string[] parts = (text ?? string.Empty).Split(',');
            if (parts.Length < min || parts.Length > max)
            {
                throw at.Error("expected " + (min == max ? min.ToString() : min + " to " + max) + " numbers in '" + text + "'");
            }
            float[] values = new float[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!float.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                {
                    throw at.Error("bad number '" + parts[i] + "'");
                }
            }
            return values;
        }

        private static Vector2 Vector(string text, Line at)
        {
            float[] v = Floats(text, 2, 2, at);
            return new Vector2(v[0], v[1]);
        }

        private static Color ColorValue(string text, Line at)
        {
            float[] v = Floats(text, 3, 4, at);
            return new Color(v[0], v[1], v[2], v.Length > 3 ? v[3] : 1f);
        }
    }
}
