// Stand-in of the Unity engine: the base of the game's scripts. The engine calls a script's own
// Start, Update, OnGUI and OnTriggerEnter by name, as Unity does (see SceneManager).
using System;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal bool started;

        // Calls methodName on this script after the given seconds of game time.
        public void Invoke(string methodName, float time)
        {
            SceneManager.invokes.Add(new SceneManager.Invocation { due = SceneManager.gameTime + time, script = this, method = methodName });
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        // The first such component on an active object of the scene.
        public static T FindObjectOfType<T>() where T : Component
        {
            foreach (GameObject gameObject in SceneManager.objects)
            {
                if (gameObject.activeSelf && gameObject.GetComponent<T>() != null)
                {
                    return gameObject.GetComponent<T>();
                }
            }
            return null;
        }

        internal void Call(string method, params object[] args)
        {
            MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
            {
                info.Invoke(this, args);
            }
        }
    }
}
