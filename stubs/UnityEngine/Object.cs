// Stand-in for the Unity engine, not the engine: the object model that src/ uses (Object,
// GameObject, Component, MonoBehaviour, Transform), driven frame by frame by EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aGone = (object)a == null || a.destroyed, bGone = (object)b == null || b.destroyed;
            return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => o != null;

        public override bool Equals(object other) => other is Object o && this == o;
        public override int GetHashCode() => base.GetHashCode();

        internal Object ShallowCopy() => (Object)MemberwiseClone();

        /// <summary>
        /// Only a GameObject can be copied here, and the rotation argument is ignored; Unity also
        /// clones a component's whole object, returns the copy's component, and applies the
        /// rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject copy = ((GameObject)(object)original).Copy(null);
            copy.name += "(Clone)";
            copy.transform.position = position;
            EngineHost.Awaken(copy);
            return (T)(object)copy;
        }

        // Like the engine, the object goes at the end of the frame.
        public static void Destroy(Object obj) => EngineHost.destroying.Add(obj);

        public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool kept;
        internal List<Component> components = new List<Component>();

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            EngineHost.objects.Add(this);
            foreach (Type type in components.Where(t => !typeof(Transform).IsAssignableFrom(t)))
                AddComponent(type);
        }

        public Transform transform { get; private set; }
        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Only whole names are matched here, while Unity's Find also accepts a path such as
        /// "Parent/Child".
        /// </summary>
        public static GameObject Find(string name) =>
            EngineHost.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && !EngineHost.building && activeInHierarchy)
                EngineHost.Wake(behaviour);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() =>
            Subtree().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();

        /// <summary>
        /// A message that no behaviour handles is dropped silently here, while Unity by default
        /// logs an error for a message without a receiver.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            object[] args = value == null ? new object[0] : new[] { value };
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
                EngineHost.Call(behaviour, methodName, args);
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            List<GameObject> leaving = value ? null : Subtree().Where(o => o.activeInHierarchy).ToList();
            activeSelf = value;
            if (EngineHost.building)
                return;
            if (value)
                EngineHost.Awaken(this);
            else
                foreach (MonoBehaviour behaviour in leaving.SelectMany(o => o.components.OfType<MonoBehaviour>()))
                    EngineHost.Call(behaviour, "OnDisable");
        }

        internal IEnumerable<GameObject> Subtree() =>
            new[] { this }.Concat(transform.children.ToList().SelectMany(c => c.gameObject.Subtree()));

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = (GameObject)ShallowCopy();
            copy.kept = false;
            copy.components = components.Select(c => (Component)c.ShallowCopy()).ToList();
            foreach (Component component in copy.components)
            {
                component.gameObject = copy;
                if (component is MonoBehaviour behaviour)
                    behaviour.awake = behaviour.started = false;
            }
            copy.transform = copy.GetComponent<Transform>();
            copy.transform.children = new List<Transform>();
            copy.transform.SetParent(parent);
            EngineHost.objects.Add(copy);
            foreach (Transform child in transform.children)
                child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool awake, started;

        public void Invoke(string methodName, float time) => EngineHost.invokes.Add((this, methodName, EngineHost.now + time));

        /// <summary>
        /// Only the string form exists here, and it returns nothing, unlike Unity's, which returns
        /// a Coroutine.
        /// </summary>
        public void StartCoroutine(string methodName) => EngineHost.Resume(this, (IEnumerator)EngineHost.Call(this, methodName));

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        Transform _parent;
        internal List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;

        // Like the engine, a new parent keeps the world position.
        public Transform parent
        {
            get => _parent;
            set
            {
                Vector3 world = position;
                SetParent(value);
                position = world;
            }
        }

        internal void SetParent(Transform value)
        {
            _parent?.children.Remove(this);
            _parent = value;
            value?.children.Add(this);
        }

        /// <summary>
        /// Only parent positions are added here; unlike Unity, a parent's rotation and scale do not
        /// affect the world position.
        /// </summary>
        public Vector3 position
        {
            get => _parent == null ? localPosition : _parent.position + localPosition;
            set => localPosition = _parent == null ? value : value - _parent.position;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;

        // Anchored at the middle of the parent, so this is the local position's x and y.
        public Vector2 anchoredPosition
        {
            get => localPosition;
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
    }
}
