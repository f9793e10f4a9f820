// Stand-in for the Unity engine, not the engine itself: the frame loop, the input of a frame and
// the scene load, with what a host needs to drive them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The engine's side for a host: it lays out a scene with new GameObjects, gives the input of
    /// the next frame and runs frames.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> destroyed = new List<GameObject>();
        internal static string sceneToLoad;

        static HashSet<KeyCode> pressedNext = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
        static Dictionary<string, float> axesNext = new Dictionary<string, float>();
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();
        static GameObject pointerNext;

        /// <summary>
        /// The objects of the scene, in the order they were made.
        /// </summary>
        public static IEnumerable<GameObject> Objects => objects;

        /// <summary>
        /// The scene a script has loaded, or null. Scenes are not part of the project, so a
        /// loaded scene is empty.
        /// </summary>
        public static string LoadedScene { get; private set; }

        /// <summary>
        /// An empty scene, no input and no scene loaded.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            destroyed.Clear();
            sceneToLoad = LoadedScene = null;
            pressedNext.Clear();
            keysDown.Clear();
            keysUp.Clear();
            axesNext.Clear();
            axes.Clear();
            pointerNext = null;
        }

        /// <summary>
        /// A GameObject kept out of the scene, for a script to instantiate.
        /// </summary>
        public static GameObject Prefab(string name)
        {
            GameObject prefab = new GameObject(name);
            objects.Remove(prefab);
            return prefab;
        }

        /// <summary>
        /// The key is down in the next frame and up in the one after.
        /// </summary>
        public static void Press(KeyCode key)
        {
            pressedNext.Add(key);
        }

        /// <summary>
        /// The axis has this value in the next frame and 0 after it.
        /// </summary>
        public static void SetAxis(string axisName, float value)
        {
            axesNext[axisName] = value;
        }

        /// <summary>
        /// The pointer is over this object in the next frame.
        /// </summary>
        public static void PointAt(GameObject target)
        {
            pointerNext = target;
        }

        /// <summary>
        /// One frame in Unity's order: Start on each script not started yet, OnMouseOver on the
        /// scripts under the pointer, Update on each script, then the objects destroyed in the
        /// frame leave the scene. A loaded scene ends the current one.
        /// </summary>
        public static void Frame()
        {
            keysUp = keysDown;
            keysDown = pressedNext;
            pressedNext = new HashSet<KeyCode>();
            axes = axesNext;
            axesNext = new Dictionary<string, float>();
            GameObject pointer = pointerNext;
            pointerNext = null;

            List<MonoBehaviour> scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
            }
            if (pointer != null && objects.Contains(pointer))
            {
                foreach (MonoBehaviour script in pointer.components.OfType<MonoBehaviour>())
                {
                    Send(script, "OnMouseOver");
                }
            }
            foreach (MonoBehaviour script in scripts)
            {
                Send(script, "Update");
            }

            objects.RemoveAll(destroyed.Contains);
            destroyed.Clear();
            if (sceneToLoad != null)
            {
                objects.Clear();
                LoadedScene = sceneToLoad;
                sceneToLoad = null;
            }
        }

        /// <summary>
        /// Calls the script's method of that name, private or not, where it has one. As in Unity,
        /// an exception in it is logged and the frame goes on.
        /// </summary>
        static void Send(MonoBehaviour script, string message)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                method?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }

    public static class Input
    {
        static Dictionary<string, KeyCode> buttons;

        public static float GetAxis(string axisName)
        {
            float value;
            Engine.axes.TryGetValue(axisName, out value);
            return value;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.keysDown.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return Engine.keysUp.Contains(key);
        }

        /// <summary>
        /// Whether the key of a button set up in ProjectSettings/InputManager.asset went down in
        /// this frame.
        /// </summary>
        public static bool GetButtonDown(string buttonName)
        {
            if (buttons == null)
            {
                buttons = ReadInputManager();
            }
            KeyCode key;
            if (!buttons.TryGetValue(buttonName, out key))
            {
                throw new ArgumentException("Input button " + buttonName + " is not set up in ProjectSettings/InputManager.asset");
            }
            return GetKeyDown(key);
        }

        /// <summary>
        /// Each button is an m_Name line with a positiveButton line after it, such as
        /// "joystick 1 button 7", which names KeyCode.Joystick1Button7.
        /// </summary>
        static Dictionary<string, KeyCode> ReadInputManager()
        {
            Dictionary<string, KeyCode> result = new Dictionary<string, KeyCode>();
            string name = null;
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProjectSettings", "InputManager.asset")))
            {
                string[] pair = line.TrimStart(' ', '-').Split(new[] { ':' }, 2);
                if (pair[0] == "m_Name")
                {
                    name = pair[1].Trim();
                }
                else if (pair[0] == "positiveButton")
                {
                    string keyName = CultureInfo.InvariantCulture.TextInfo.ToTitleCase(pair[1].Trim()).Replace(" ", "");
                    result[name] = (KeyCode)Enum.Parse(typeof(KeyCode), keyName);
                }
            }
            return result;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Ends the current scene at the end of this frame and records the name of the scene
        /// loaded.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Engine.sceneToLoad = sceneName;
        }
    }
}
