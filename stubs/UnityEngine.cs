// Stand-in for the Unity engine (namespace UnityEngine). Unity is not rebuilt here: this holds only
// the members that the scripts call, so that they run. Frames don't run by themselves; the host
// calls PlayerLoop.RunFrame. A component counts as active while its own GameObject is, and a prefab
// loaded through Resources.Load is never active itself, only its copies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string m_szName = string.Empty;

        public virtual string name
        {
            get { return m_szName; }
            set { m_szName = value; }
        }

        /// <summary>
        /// Copies a GameObject with its components and children; the copy is named "name(Clone)".
        /// </summary>
        public static Object Instantiate(Object original)
        {
            // Only a GameObject is accepted here: any other argument throws InvalidCastException.
            // Unity also accepts a component, cloning its whole GameObject and returning the
            // matching component.
            GameObject copy = ((GameObject)original).Clone(null);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        /// <summary>
        /// Removes a component from its GameObject; its pending Invokes are dropped.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Only a component is accepted, and it is removed at once without OnDisable or
            // OnDestroy. Unity also destroys whole GameObjects, delays destruction to the end of
            // the frame, and calls OnDisable and OnDestroy.
            Component component = (Component)obj;
            component.gameObject.RemoveComponent(component);
        }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> m_ListComponent = new List<Component>();
        private readonly Transform m_Transform = new Transform();
        private readonly bool m_bIsPrefab;
        private bool m_bActiveSelf = true;

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool bIsPrefab)
        {
            this.name = name;
            m_bIsPrefab = bIsPrefab;
            Attach(m_Transform);
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public bool activeSelf
        {
            get { return m_bActiveSelf; }
        }

        public void SetActive(bool value)
        {
            if (m_bActiveSelf == value)
            {
                return;
            }
            m_bActiveSelf = value;
            if (m_bIsPrefab)
            {
                return;
            }
            foreach (MonoBehaviour behaviour in m_ListComponent.OfType<MonoBehaviour>().ToArray())
            {
                if (value)
                {
                    behaviour.Enable();
                }
                else
                {
                    behaviour.Disable();
                }
            }
        }

        public T GetComponent<T>()
        {
            return m_ListComponent.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        internal void AddComponent(Type type)
        {
            Attach((Component)Activator.CreateInstance(type));
        }

        internal void RemoveComponent(Component component)
        {
            m_ListComponent.Remove(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null)
            {
                PlayerLoop.Remove(behaviour);
            }
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name);
            copy.m_bActiveSelf = m_bActiveSelf;
            copy.transform.parent = parent;
            foreach (Component component in m_ListComponent)
            {
                if (component != m_Transform)
                {
                    copy.Attach(component.Copy());
                }
            }
            foreach (Transform child in m_Transform.children.ToArray())
            {
                child.gameObject.Clone(copy.transform);
            }
            return copy;
        }

        // As Unity does, a behaviour added to an active object in the scene gets Awake and OnEnable
        // at once.
        private void Attach(Component component)
        {
            component.m_GameObject = this;
            m_ListComponent.Add(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && !m_bIsPrefab)
            {
                PlayerLoop.Add(behaviour);
                if (m_bActiveSelf)
                {
                    behaviour.Enable();
                }
            }
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject.transform; }
        }

        public override string name
        {
            get { return m_GameObject.name; }
            set { m_GameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return m_GameObject.GetComponent<T>();
        }

        internal Component Copy()
        {
            // MemberwiseClone copies every field, including the Awake, enabled and Start flags, so
            // a copy of an already-running behaviour gets neither Awake nor Start again. Unity
            // copies only serialized fields and runs Awake and Start on each clone.
            Component copy = (Component)MemberwiseClone();
            copy.m_GameObject = null;
            return copy;
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_bAwake;
        internal bool m_bEnabled;
        internal bool m_bStarted;

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.AddInvoke(this, methodName, time);
        }

        public void CancelInvoke(string methodName)
        {
            PlayerLoop.CancelInvoke(this, methodName);
        }

        internal void Enable()
        {
            if (!m_bAwake)
            {
                m_bAwake = true;
                Call("Awake");
            }
            m_bEnabled = true;
            Call("OnEnable");
        }

        internal void Disable()
        {
            m_bEnabled = false;
            Call("OnDisable");
        }

        // Unity finds these methods by name, whatever their access: the most derived one runs.
        internal void Call(string szMethod)
        {
            // If no class declares the method, nothing happens. Unity's Invoke logs a message when
            // the method cannot be called.
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(szMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The host's side of Unity's frame loop: each RunFrame call is one frame.
    /// </summary>
    public static class PlayerLoop
    {
        private static float s_fTime = 0f;
        private static readonly List<MonoBehaviour> s_ListBehaviour = new List<MonoBehaviour>();
        private static readonly List<Tuple<float, MonoBehaviour, string>> s_ListInvoke = new List<Tuple<float, MonoBehaviour, string>>();

        /// <summary>
        /// Lets deltaTime pass, then runs Start for the active behaviours that have not started,
        /// Update for the started ones, and the Invokes that have come due, earliest first.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            s_fTime += deltaTime;
            foreach (MonoBehaviour behaviour in s_ListBehaviour.ToArray())
            {
                if (behaviour.m_bEnabled && !behaviour.m_bStarted)
                {
                    behaviour.m_bStarted = true;
                    behaviour.Call("Start");
                }
            }
            foreach (MonoBehaviour behaviour in s_ListBehaviour.ToArray())
            {
                if (behaviour.m_bEnabled && behaviour.m_bStarted)
                {
                    behaviour.Call("Update");
                }
            }
            foreach (Tuple<float, MonoBehaviour, string> invoke in s_ListInvoke.OrderBy(item => item.Item1).ToArray())
            {
                if (invoke.Item1 <= s_fTime && s_ListInvoke.Remove(invoke))
                {
                    invoke.Item2.Call(invoke.Item3);
                }
            }
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            s_ListBehaviour.Add(behaviour);
        }

        internal static void Remove(MonoBehaviour behaviour)
        {
            s_ListBehaviour.Remove(behaviour);
            s_ListInvoke.RemoveAll(item => item.Item2 == behaviour);
        }

        internal static void AddInvoke(MonoBehaviour behaviour, string szMethod, float fDelay)
        {
            s_ListInvoke.Add(Tuple.Create(s_fTime + fDelay, behaviour, szMethod));
        }

        internal static void CancelInvoke(MonoBehaviour behaviour, string szMethod)
        {
            s_ListInvoke.RemoveAll(item => item.Item2 == behaviour && item.Item3 == szMethod);
        }
    }

    public class Transform : Component
    {
        private Transform m_Parent;

        /// <summary>
        /// The child transforms, in hierarchy order.
        /// </summary>
        public readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                if (m_Parent != null)
                {
                    m_Parent.children.Remove(this);
                }
                m_Parent = value;
                if (m_Parent != null)
                {
                    m_Parent.children.Add(this);
                }
            }
        }
    }

    public class TextAsset : Object
    {
        private readonly string m_szText;

        public TextAsset(string text)
        {
            m_szText = text;
        }

        public string text
        {
            get { return m_szText; }
        }
    }

    /// <summary>
    /// Loads from the Resources folder beside the built assemblies: path.txt gives a TextAsset, and
    /// path.prefab, which names one component type a line, a GameObject with those components.
    /// Anything else gives null.
    /// </summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            string szPath = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            if (File.Exists(szPath + ".txt"))
            {
                TextAsset textAsset = new TextAsset(File.ReadAllText(szPath + ".txt"));
                textAsset.name = Path.GetFileName(path);
                return textAsset;
            }
            if (File.Exists(szPath + ".prefab"))
            {
                GameObject prefab = new GameObject(Path.GetFileName(path), true);
                foreach (string szLine in File.ReadAllLines(szPath + ".prefab"))
                {
                    if (szLine.Trim().Length > 0)
                    {
                        prefab.AddComponent(AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(szLine.Trim())).First(type => type != null));
                    }
                }
                return prefab;
            }
            return null;
        }
    }

    public static class Mathf
    {
        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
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
            Console.Error.WriteLine(message);
        }
    }
}
