// Stand-in for the Unity engine's core (UnityEngine): game objects, components, the MonoBehaviour
// lifecycle driven by a small frame loop, Debug, PlayerPrefs and the attributes. No rendering,
// physics or assets.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// As in Unity: true for an object that is there and not destroyed.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            // This stub does not override == as Unity does, so a destroyed object still compares
            // unequal to null; only this conversion treats it as gone.
            return obj != null && !obj.destroyed;
        }

        /// <summary>
        /// The components of this type on live game objects, in the order the objects were made.
        /// </summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in GameObject.all)
            {
                if (includeInactive || go.activeSelf)
                {
                    foreach (Component component in go.components)
                    {
                        T match = component as T;
                        if (match != null)
                        {
                            found.Add(match);
                        }
                    }
                }
            }
            return found.ToArray();
        }

        /// <summary>
        /// Destruction is immediate in this stub, unlike Unity, which delays it until after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.DestroyAll();
                return;
            }
            Component component = obj as Component;
            if (component != null)
            {
                component.gameObject.RemoveComponent(component);
            }
        }

        public override string ToString()
        {
            // Gives the name alone, unlike Unity, which appends the type in parentheses.
            return name;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// Awake runs when the component is added, Start before its first frame, Update once a frame
    /// and OnDestroy when it is destroyed: each only where the class declares that method.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal bool started;

        internal void SendMessage(string method)
        {
            for (Type type = GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (info != null)
                {
                    info.Invoke(this, null);
                    return;
                }
            }
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            tag = "Untagged";
            AddComponent<Transform>();
            all.Add(this);
        }

        public string tag { get; set; }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            // The name is copied once in this stub, unlike Unity, where a component's name always
            // is its game object's name.
            component.name = name;
            components.Add(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null)
            {
                // Awake runs here even on an inactive game object, unlike Unity, which defers it
                // until the object is activated.
                behaviour.SendMessage("Awake");
            }
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                T found = component as T;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal void RemoveComponent(Component component)
        {
            if (components.Remove(component))
            {
                component.destroyed = true;
                if (component is MonoBehaviour)
                {
                    ((MonoBehaviour)component).SendMessage("OnDestroy");
                }
            }
        }

        internal void DestroyAll()
        {
            foreach (Transform child in transform.Children())
            {
                child.gameObject.DestroyAll();
            }
            transform.SetParent(null);
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour)
                {
                    RemoveComponent(component);
                }
            }
            all.Remove(this);
            destroyed = true;
        }

        /// <summary>
        /// The first live game object with this name, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            // Inactive objects are found too, unlike Unity, which returns only active ones.
            return all.Find(go => go.name == name);
        }

        /// <summary>
        /// The first live game object with this tag, or null.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            // Inactive objects match too, and an undefined tag gives null, unlike Unity, which
            // skips inactive objects and throws on an undefined tag.
            return all.Find(go => go.tag == tag);
        }

        /// <summary>
        /// Runs one frame: Start for each behaviour that has not started, then Update for each
        /// behaviour of an active game object.
        /// </summary>
        public static void RunFrame()
        {
            foreach (GameObject go in all.ToArray())
            {
                foreach (Component component in go.components.ToArray())
                {
                    MonoBehaviour behaviour = component as MonoBehaviour;
                    if (behaviour != null && !behaviour.started && go.components.Contains(behaviour))
                    {
                        behaviour.started = true;
                        // Start runs even for behaviours on inactive objects, unlike Unity.
                        behaviour.SendMessage("Start");
                    }
                }
            }
            foreach (GameObject go in all.ToArray())
            {
                // Only the object's own flag counts, unlike Unity, which also skips objects under
                // an inactive parent.
                if (!go.active)
                {
                    continue;
                }
                foreach (Component component in go.components.ToArray())
                {
                    MonoBehaviour behaviour = component as MonoBehaviour;
                    if (behaviour != null && go.components.Contains(behaviour))
                    {
                        behaviour.SendMessage("Update");
                    }
                }
            }
        }
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        internal Transform[] Children()
        {
            return children.ToArray();
        }

        public void SetParent(Transform newParent)
        {
            if (parent != null)
            {
                parent.children.Remove(this);
            }
            parent = newParent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public override string ToString()
        {
            // Uses default float formatting, unlike Unity, which prints each coordinate with a
            // fixed number of decimals.
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            Console.WriteLine("Exception: " + exception);
        }
    }

    /// <summary>
    /// Kept in memory for the run.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static string GetString(string key, string defaultValue)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            strings[key] = value;
        }
    }

    /// <summary>
    /// The views name it in a using alias and call nothing on it.
    /// </summary>
    public static class Random
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
            this.oldName = oldName;
        }

        public string oldName { get; private set; }
    }
}
