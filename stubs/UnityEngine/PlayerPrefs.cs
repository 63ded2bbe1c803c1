// Stand-in for Unity's PlayerPrefs: saved values kept in a file between runs. The file is
// PlayerPrefs.FilePath (the host sets it from its setting); written at the end of each frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string file;
        static bool dirty;

        /// <summary>Host-only: the file that holds the saved values; setting it loads them.</summary>
        public static string FilePath
        {
            get => file;
            set
            {
                file = value; values.Clear(); dirty = false;
                if (File.Exists(file))
                    foreach (var line in File.ReadAllLines(file).Where(l => l.Contains('\t')))
                        values[line.Substring(0, line.IndexOf('\t'))] = line.Substring(line.IndexOf('\t') + 1);
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => values.TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : defaultValue;
        public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, value);
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void DeleteAll() { values.Clear(); dirty = true; }
        public static void Save() { dirty = true; Flush(); }
        /// <summary>
        /// Newlines become spaces to keep one entry per line of the file; Unity stores the string
        /// unchanged.
        /// </summary>
        static void Set(string key, string value) { values[key] = value.Replace("\n", " "); dirty = true; }

        internal static void Flush()
        {
            if (!dirty || file == null) return;
            dirty = false;
            File.WriteAllLines(file, values.Select(kv => kv.Key + "\t" + kv.Value));
        }
    }
}
