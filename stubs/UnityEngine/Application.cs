// Part of the plain stand-in of the Unity engine: level loads (the scenes themselves are not written:
// a load records the level asked for and ends the old scene's objects but those kept by
// DontDestroyOnLoad), and PlayerPrefs kept in a file so that progress outlives the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Application
    {
        static readonly List<string> levels = new List<string>();
        static AsyncOperation loading;

        public static int loadedLevel { get; private set; }
        public static string loadedLevelName { get; private set; } = "";

        public static void LoadLevel(string name)
        {
            if (!levels.Contains(name)) levels.Add(name);
            LoadLevel(levels.IndexOf(name));
        }
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            loadedLevelName = index < levels.Count ? levels[index] : index.ToString();
            loading = null;
            Host.EndScene();
        }
        /// <summary>Progress grows each frame; once done, the level loads as LoadLevel does.</summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            return loading = new AsyncOperation { level = name };
        }
        internal static void Tick()
        {
            AsyncOperation op = loading;
            if (op == null) return;
            if (op.progress < 0.9f) op.progress = Math.Min(0.9f, op.progress + 0.3f);
            else { op.progress = 1f; op.isDone = true; LoadLevel(op.level); }
        }
        public static void Quit()
        {
            PlayerPrefs.Save();
            Host.quitRequested = true;
        }
    }

    public class AsyncOperation
    {
        internal string level;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }

    /// <summary>Kept in the file named by the PLAYERPREFS_FILE environment variable (playerprefs.json by default),
    /// read at first use and written by Save and when the program ends.</summary>
    public static class PlayerPrefs
    {
        sealed class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;
        static string file { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.json"; } }
        static Store Data
        {
            get
            {
                if (store != null) return store;
                store = File.Exists(file) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(file)) : new Store();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Save();
                return store;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) { return Data.ints.TryGetValue(key, out int v) ? v : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { return Data.floats.TryGetValue(key, out float v) ? v : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return Data.strings.TryGetValue(key, out string v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { Forget(key); Data.ints[key] = value; }
        public static void SetFloat(string key, float value) { Forget(key); Data.floats[key] = value; }
        public static void SetString(string key, string value) { Forget(key); Data.strings[key] = value; }
        public static void DeleteAll() { Data.ints.Clear(); Data.floats.Clear(); Data.strings.Clear(); }
        public static void Save() { if (store != null) File.WriteAllText(file, JsonSerializer.Serialize(store)); }

        // One key holds one value, of the type last set.
        static void Forget(string key) { Data.ints.Remove(key); Data.floats.Remove(key); Data.strings.Remove(key); }
    }
}
