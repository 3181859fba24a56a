// Stand-in for the Unity engine: PlayerPrefs, small saved settings, kept in a file under the persistent data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception
    {
        public PlayerPrefsException(string error) : base(error) { }
    }

    public class PlayerPrefs
    {
        static Dictionary<string, JsonElement> s_Values;
        static string s_File;

        static Dictionary<string, JsonElement> Values
        {
            get
            {
                string file = Path.Combine(EngineLoop.PersistentDataPath, "PlayerPrefs.json");
                if (s_Values == null || s_File != file)
                {
                    s_File = file;
                    s_Values = new Dictionary<string, JsonElement>();
                    if (File.Exists(file))
                    {
                        try { s_Values = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) ?? s_Values; }
                        catch (Exception e) { Debug.LogWarning("PlayerPrefs: could not read " + file + ": " + e.Message); }
                    }
                }
                return s_Values;
            }
        }

        static void Set(string key, JsonElement value)
        {
            Values[key] = value;
            // Unity writes PlayerPrefs to disk only on Save or when the application quits, but
            // this stub rewrites the whole file on every set, and DeleteKey and DeleteAll save at
            // once too.
            Save();
        }

        public static void SetInt(string key, int value) { Set(key, JsonSerializer.SerializeToElement(value)); }
        public static void SetFloat(string key, float value) { Set(key, JsonSerializer.SerializeToElement(value)); }
        public static void SetString(string key, string value) { Set(key, JsonSerializer.SerializeToElement(value ?? "")); }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            JsonElement e;
            if (Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int v)) return v;
            return defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static float GetFloat(string key, float defaultValue)
        {
            JsonElement e;
            if (Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number) return e.GetSingle();
            return defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            JsonElement e;
            if (Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.String) return e.GetString();
            return defaultValue;
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key)) Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static void Save()
        {
            if (s_Values == null) return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(s_File));
                File.WriteAllText(s_File, JsonSerializer.Serialize(s_Values));
            }
            catch (Exception e)
            {
                Debug.LogWarning("PlayerPrefs: could not write " + s_File + ": " + e.Message);
            }
        }
    }
}
