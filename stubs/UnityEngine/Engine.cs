/*
 * Stand-in of the Unity engine's player loop: the loaded scene, its clock, its frames and the keys
 * pressed. The player registers the scene loader, runs the frames and hands on the presses.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Builds the objects of the scene with the given build index.</summary>
        public static Action<int> sceneLoader;
        /// <summary>Set by Application.Quit.</summary>
        public static bool quitRequested;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<(MonoBehaviour target, string methodName, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
        static float time;
        static int loads;
        static bool loading;

        public static IReadOnlyList<GameObject> sceneRoots
        {
            get { return roots; }
        }

        /// <summary>The key reads as down in the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            pressed.Add(key);
        }

        /// <summary>
        /// Runs one frame: Start on behaviours that have not started, then Update, then the invokes
        /// that are due. A scene loaded meanwhile ends the frame.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            int scene = loads;
            time += deltaTime;
            down = pressed;
            pressed = new HashSet<KeyCode>();
            List<MonoBehaviour> behaviours = roots.SelectMany(root => Active(root.transform)).ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => !behaviour.started))
            {
                behaviour.started = true;
                behaviour.Call("Start");
                if (scene != loads)
                    return;
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                behaviour.Call("Update");
                if (scene != loads)
                    return;
            }
            foreach (var call in invokes.Where(call => call.due <= time).OrderBy(call => call.due).ToList())
            {
                invokes.Remove(call);
                call.target.Call(call.methodName);
                if (scene != loads)
                    return;
            }
        }

        internal static bool IsDown(KeyCode key)
        {
            return down.Contains(key);
        }

        internal static void Schedule(MonoBehaviour target, string methodName, float delay)
        {
            invokes.Add((target, methodName, time + delay));
        }

        /// <summary>Drops the scene's objects and pending invokes, builds the scene, then wakes it.</summary>
        internal static void Load(int level)
        {
            loads++;
            roots.Clear();
            invokes.Clear();
            loading = true;
            try
            {
                sceneLoader(level);
            }
            finally
            {
                loading = false;
            }
            foreach (GameObject root in roots.ToList())
                Wake(root);
        }

        /// <summary>Runs Awake once on each behaviour of an active object, unless a scene is being built.</summary>
        internal static void Wake(GameObject gameObject)
        {
            if (loading)
                return;
            foreach (MonoBehaviour behaviour in Active(gameObject.transform).Where(behaviour => !behaviour.awoken).ToList())
            {
                behaviour.awoken = true;
                behaviour.Call("Awake");
            }
        }

        static IEnumerable<MonoBehaviour> Active(Transform transform)
        {
            if (!transform.gameObject.activeInHierarchy)
                return Enumerable.Empty<MonoBehaviour>();
            IEnumerable<MonoBehaviour> behaviours = transform.gameObject.components.OfType<MonoBehaviour>().ToList();
            for (int i = 0; i < transform.childCount; i++)
                behaviours = behaviours.Concat(Active(transform.GetChild(i)));
            return behaviours;
        }
    }
}
