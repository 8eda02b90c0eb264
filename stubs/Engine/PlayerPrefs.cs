// Stand-in for UnityEngine.PlayerPrefs and UnityEngine.JsonUtility.
// PlayerPrefs keeps its keys in a file, playerprefs.json, in the folder named by the environment
// variable UNITY_PLAYERPREFS_DIR (else the working directory), so a second start loads what the
// first saved. JsonUtility writes and reads public fields, arrays and lists included, through
// System.Text.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;
        static bool dirty;

        public static string path
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS_DIR");
                return Path.Combine(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder, "playerprefs.json");
            }
        }

        static Store Data
        {
            get
            {
                if (store == null) Reload();
                return store;
            }
        }

        /// <summary>Reads the file again, dropping what was not yet written.</summary>
        public static void Reload()
        {
            store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
            dirty = false;
        }

        /// <summary>Writes the keys to the file if any changed since the last write.</summary>
        public static void Save()
        {
            if (!dirty) return;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonSerializer.Serialize(store));
            dirty = false;
        }

        public static bool HasKey(string key)
        {
            return Data.ints.ContainsKey(key) || Data.floats.ContainsKey(key) || Data.strings.ContainsKey(key);
        }

        public static void SetInt(string key, int value) { Remove(key); Data.ints[key] = value; dirty = true; }
        public static void SetFloat(string key, float value) { Remove(key); Data.floats[key] = value; dirty = true; }
        public static void SetString(string key, string value) { Remove(key); Data.strings[key] = value; dirty = true; }

        public static int GetInt(string key) { return Data.ints.TryGetValue(key, out int v) ? v : 0; }
        public static float GetFloat(string key) { return Data.floats.TryGetValue(key, out float v) ? v : 0f; }
        public static string GetString(string key) { return Data.strings.TryGetValue(key, out string v) ? v : ""; }

        static void Remove(string key)
        {
            Data.ints.Remove(key);
            Data.floats.Remove(key);
            Data.strings.Remove(key);
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}
