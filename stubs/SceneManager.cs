// Stand-in of the Unity engine: the loaded scene and the engine's frame. The start (example/) hands
// in the builder of each scene, then runs frames and trigger entries through this class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal class Invocation
        {
            public double due;
            public MonoBehaviour script;
            public string method;
        }

        // Builds the objects of the scene with the given number.
        public static Action<int> sceneBuilder;
        public static int sceneCountInBuildSettings;
        // The loaded scene's objects, in the order they were made.
        public static List<GameObject> objects = new List<GameObject>();
        internal static List<Invocation> invokes = new List<Invocation>();
        internal static double gameTime;

        // Replaces the scene at once; pending invokes are dropped with the old one.
        public static void LoadScene(int sceneBuildIndex)
        {
            objects = new List<GameObject>();
            invokes.Clear();
            Application.pending = -1;
            Application.loadedLevel = sceneBuildIndex;
            sceneBuilder(sceneBuildIndex);
        }

        // One frame of the given seconds: Start where due, Update, the invokes that game time has
        // reached and OnGUI, in the order the objects were made. clicked is the style of the button
        // that the player clicks in this frame, or null. A level asked for is loaded after the frame.
        public static void Frame(float seconds, GUIStyle clicked)
        {
            Time.deltaTime = seconds * Time.timeScale;
            gameTime += Time.deltaTime;
            GUI.clicked = clicked;
            GUI.drawn.Clear();
            List<MonoBehaviour> scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour script in scripts)
            {
                if (!script.started && script.gameObject.activeSelf)
                {
                    script.started = true;
                    script.Call("Start");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    script.Call("Update");
                }
            }
            foreach (Invocation invocation in invokes.Where(i => i.due <= gameTime).ToList())
            {
                invokes.Remove(invocation);
                invocation.script.Call(invocation.method);
            }
            // As in the engine, OnGUI runs once for the click's event, then once to repaint.
            if (clicked != null)
            {
                OnGUI(scripts);
                GUI.clicked = null;
                GUI.drawn.Clear();
            }
            OnGUI(scripts);
            if (Application.pending >= 0)
            {
                LoadScene(Application.pending);
            }
        }

        static void OnGUI(List<MonoBehaviour> scripts)
        {
            foreach (MonoBehaviour script in scripts)
            {
                if (script.started && script.gameObject.activeSelf)
                {
                    script.Call("OnGUI");
                }
            }
        }

        // A car's collider enters the gate's trigger: every script on the gate, in the order added.
        public static void TriggerEnter(GameObject gate, Collider other)
        {
            foreach (MonoBehaviour script in gate.components.OfType<MonoBehaviour>().ToList())
            {
                script.Call("OnTriggerEnter", other);
            }
        }
    }
}

namespace UnityEngine.UI
{
    // The game's scripts name this namespace but use none of its types; this one lets the name resolve.
    public class Text
    {
    }
}
