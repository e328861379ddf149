// Stand-in for the Unity engine's PlayerPrefs, QualitySettings, Application and the Header and
// Space attributes: only what src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Keeps ints in PlayerPrefs.txt in the working folder, one key=value a line, so that a choice
    /// saved in one run is read back in the next. A missing key reads 0.
    /// </summary>
    public static class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.txt";

        public static int GetInt(string key)
        {
            return Read().TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(FileName, prefs.Select(pref => pref.Key + "=" + pref.Value));
        }

        private static Dictionary<string, int> Read()
        {
            Dictionary<string, int> prefs = new Dictionary<string, int>();
            if (File.Exists(FileName))
            {
                foreach (string line in File.ReadAllLines(FileName))
                {
                    string[] pair = line.Split('=');
                    prefs[pair[0]] = int.Parse(pair[1]);
                }
            }
            return prefs;
        }
    }

    public enum QualityLevel
    {
        Fast,
        Good,
        Fantastic
    }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel;
    }

    public static class Application
    {
        /// <summary>
        /// Prints the link that the system's handler would open.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL: " + url);
        }
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }
}
