// Stand-in for UnityEngine's object model: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform and RectTransform. Only what the game and the stand-in player call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string m_Name = "";
        [NonSerialized] internal bool destroyed;

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public static implicit operator bool(Object o) { return o != null; }

        /// <summary>Copies the original's whole GameObject with its components and children.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Key is Component from) CopyFields(from, (Component)pair.Value, map);
            }
            foreach (var pair in map)
            {
                if (pair.Value is MonoBehaviour behaviour) FrameLoop.Register(behaviour);
            }
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name);
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            foreach (Component component in source.components)
            {
                if (component is Transform)
                {
                    map[component] = copy.transform;
                    continue;
                }
                map[component] = copy.AddComponentUnregistered(component.GetType());
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneTree(child.gameObject, map);
                childCopy.transform.SetParent(copy.transform);
            }
            return copy;
        }

        // Fields pointing into the original point to the matching copy; events start with no
        // listeners, as runtime listeners are not copied by Unity either.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type type = from.GetType(); type != typeof(Component) && type != null; type = type.BaseType)
            {
                // Every instance field not marked NonSerialized is copied, private ones included.
                // Unity copies only public fields and those marked SerializeField, so its clones
                // start other private fields at their defaults.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    object value = field.GetValue(from);
                    if (value is Object unityObject && map.TryGetValue(unityObject, out Object mapped)) value = mapped;
                    else if (value is Events.UnityEventBase) value = Activator.CreateInstance(value.GetType());
                    field.SetValue(to, value);
                }
            }
        }

        /// <summary>Destroys at once: a GameObject leaves the frame loop and its parent, with its children.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                // Unity defers the actual destruction to the end of the frame. Here the object,
                // its components and its children compare equal to null as soon as the call
                // returns.
                go.transform.SetParent(null);
                go.MarkDestroyed();
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                component.destroyed = true;
            }
            else
            {
                obj.destroyed = true;
            }
        }

        public static void Destroy(Object obj, float t)
        {
            FrameLoop.DestroyLater(obj, t);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool m_Active = true;

        public GameObject(string name)
        {
            this.name = name;
            // Every GameObject gets a RectTransform here, while Unity gives a plain Transform to a
            // GameObject made with new.
            AddComponentUnregistered(typeof(RectTransform));
            FrameLoop.Track(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return m_Active; } }
        public bool activeInHierarchy
        {
            get { return m_Active && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>A prefab asset: not part of the scene, so it neither runs nor shows.</summary>
        public bool isPrefab { get; set; }

        public bool inScene
        {
            get
            {
                Transform root = transform;
                while (!(root.parent is null)) root = root.parent;
                return !destroyed && !root.gameObject.isPrefab;
            }
        }

        public void SetActive(bool value) { m_Active = value; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            // Unity runs Awake and OnEnable on a new component at once. This stub runs neither,
            // and its frame loop later calls only Start and Update.
            Component component = AddComponentUnregistered(type);
            if (component is MonoBehaviour behaviour) FrameLoop.Register(behaviour);
            return component;
        }

        internal Component AddComponentUnregistered(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return default(T);
        }

        public Component[] GetComponents(Type type) { return components.FindAll(type.IsInstanceOfType).ToArray(); }

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Component component in components) component.destroyed = true;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.MarkDestroyed();
            FrameLoop.Untrack(this);
        }
    }

    public class Component : Object
    {
        [NonSerialized] GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } internal set { m_GameObject = value; } }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool started;
    }

    public class Transform : Component
    {
        [NonSerialized] Transform m_Parent;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles { get; set; }

        public Transform parent { get { return m_Parent; } }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform parent)
        {
            // Local position, scale and rotation stay as they were. Unity's SetParent keeps the
            // world position by default and changes these values instead.
            if (!(m_Parent is null)) m_Parent.children.Remove(this);
            m_Parent = parent;
            if (!(parent is null)) parent.children.Add(this);
        }

        public void SetAsLastSibling()
        {
            if (m_Parent is null) return;
            m_Parent.children.Remove(this);
            m_Parent.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }
}
