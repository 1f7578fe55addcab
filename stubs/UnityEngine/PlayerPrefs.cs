// Stand-in for UnityEngine.PlayerPrefs (Unity is not rebuilt here): small saved whole numbers, kept in the file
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

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return Values.ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values.ints[key] = value;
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
