/*
 * Stand-in of the Unity engine's objects: GameObject, its components and their hierarchy. It holds
 * only what the app's scripts call and what the player needs to build a scene.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Clones the GameObject of original with its children and its components' public fields.
        /// Fields that point into the cloned hierarchy point at the clones. The clone is a new root.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Unity places the clone at position and rotation; this stub ignores both.
            var clones = new Dictionary<Object, Object>();
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject clone = source.CloneTree(clones);
            foreach (KeyValuePair<Object, Object> pair in clones)
            {
                if (!(pair.Key is Component))
                    continue;
                foreach (FieldInfo field in pair.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    object value = field.GetValue(pair.Key);
                    if (value is Object reference && clones.TryGetValue(reference, out Object cloned))
                        value = cloned;
                    field.SetValue(pair.Value, value);
                }
            }
            Engine.Wake(clone);
            return clones[original];
        }
    }

    public class GameObject : Object
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            Attach(Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform());
            Engine.roots.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Engine.Wake(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unity runs Awake at once when a MonoBehaviour is added to an active object; this
            // stub wakes it only on a scene load, SetActive or Instantiate.
            T component = new T();
            Attach(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return default(T);
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            if (component is Transform transform)
                this.transform = transform;
            components.Add(component);
        }

        internal GameObject CloneTree(Dictionary<Object, Object> clones)
        {
            // Unity names a cloned root with "(Clone)" appended; this stub keeps the name.
            var clone = new GameObject(name, transform.GetType());
            clone.activeSelf = activeSelf;
            clones[this] = clone;
            clones[transform] = clone.transform;
            foreach (Component component in components)
                if (!(component is Transform))
                {
                    var copy = (Component)Activator.CreateInstance(component.GetType(), true);
                    clone.Attach(copy);
                    clones[component] = copy;
                }
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.CloneTree(clones).transform.parent = clone.transform;
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>
        /// Setting it hangs this object under the new parent, or makes it a root of the scene.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                else
                    Engine.roots.Remove(gameObject);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
                else
                    Engine.roots.Add(gameObject);
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        /// <summary>
        /// Calls the named method of this behaviour, private ones too, once time seconds have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            if (Find(methodName) == null)
                Console.Error.WriteLine("Invoke: " + GetType().Name + "." + methodName + " is not a method");
            else
                Engine.Schedule(this, methodName, time);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        internal void Call(string methodName)
        {
            // Unity runs a Start that returns IEnumerator as a coroutine; this stub discards the
            // returned enumerator, so none of its body runs.
            Find(methodName)?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        MethodInfo Find(string methodName)
        {
            return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
        }
    }
}
