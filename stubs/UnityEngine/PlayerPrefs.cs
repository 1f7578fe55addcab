// Stand-in for UnityEngine.PlayerPrefs (Unity is not rebuilt here): small saved values, kept in the file
// PlayerPrefs.json in Application.persistentDataPath. Changes are written by Save (and by Application.Quit);
// when persistentDataPath changes, the values are read again from the new folder's file.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public sealed class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.json";

        private sealed class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        private static Store store;
        private static string loadedFrom;
        private static bool dirty;

        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, FileName); }
        }

        private static Store Values
        {
            get
            {
                string path = FilePath;
                if (store == null || loadedFrom != path)
                {
                    store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
                    loadedFrom = path;
                    dirty = false;
                }
                return store;
            }
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return Values.ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Store s = Values;
            s.strings.Remove(key);
            s.ints[key] = value;
            dirty = true;
        }

        public static string GetString(string key)
        {
            return GetString(key, string.Empty);
        }

        public static string GetString(string key, string defaultValue)
        {
            string value;
            return Values.strings.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Store s = Values;
            s.ints.Remove(key);
            s.strings[key] = value;
            dirty = true;
        }

        public static bool HasKey(string key)
        {
            return Values.ints.ContainsKey(key) || Values.strings.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            Store s = Values;
            dirty |= s.ints.Remove(key) | s.strings.Remove(key);
        }

        public static void DeleteAll()
        {
            Store s = Values;
            s.ints.Clear();
            s.strings.Clear();
            dirty = true;
        }

        // writes the values to the file (the folder is made if needed)
        public static void Save()
        {
            Store s = Values;
            if (!dirty)
            {
                return;
            }
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(s));
            dirty = false;
        }
    }
}
