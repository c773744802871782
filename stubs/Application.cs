// Stand-in of the Unity engine: the application, game time and saved preferences.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel;
        // Set once the game has asked to quit; the start ends the program then.
        public static bool isQuitting;
        internal static int pending = -1;

        // The scene is replaced after the current frame, as in the engine; a number past the scenes
        // in the build loads nothing.
        public static void LoadLevel(int index)
        {
            if (index < SceneManager.sceneCountInBuildSettings)
            {
                pending = index;
            }
            else
            {
                System.Console.WriteLine("Scene " + index + " couldn't be loaded because it is not in the build");
            }
        }

        public static void Quit()
        {
            isQuitting = true;
        }
    }

    public static class Time
    {
        // The frame's seconds times timeScale.
        public static float deltaTime;
        public static float timeScale = 1;
    }

    // Kept as "key value" lines in a plain file in the working folder, so saved values outlast
    // the program.
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(file))
            {
                return new Dictionary<string, int>();
            }
            return File.ReadAllLines(file).Select(l => l.Split(' ')).ToDictionary(p => p[0], p => int.Parse(p[1]));
        }

        public static int GetInt(string key)
        {
            int value;
            Read().TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(file, prefs.Select(p => p.Key + " " + p.Value));
        }
    }
}
