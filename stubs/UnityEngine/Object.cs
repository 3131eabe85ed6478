// Stand-in for Unity's engine (UnityEngine): objects, game objects, components and transforms,
// enough for the game's scripts to run without Unity. It renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Objects live in FrameLoop's shared lists: a new GameObject joins the roots unless it is
    /// built as a copy's child, and setting a parent moves it between roots and children.
    /// Activation and AddComponent pass behaviours to FrameLoop for Awake and OnEnable. Destroy
    /// only queues the object, and the destroyed flag then makes it compare equal to null.
    /// </summary>
    public class Object
    {
        string objectName = "";
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>Takes effect at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            FrameLoop.QueueDestroy(obj);
        }

        /// <summary>Copies a game object with its whole hierarchy; the copy is a scene root.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Unlike Unity, only a GameObject can be the original here: a component passed in
            // throws InvalidCastException, where Unity clones its object and returns the copied
            // component.
            GameObject copy = Cloner.Clone((GameObject)original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        static bool IsNull(Object obj)
        {
            return ReferenceEquals(obj, null) || obj.destroyed;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object obj)
        {
            return !IsNull(obj);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeFlag = true;

        public Transform transform { get; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool sceneRoot)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (sceneRoot) FrameLoop.roots.Add(this);
        }

        public bool activeSelf
        {
            get { return activeFlag; }
        }

        public bool activeInHierarchy
        {
            get { return activeFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (activeFlag == value) return;
            bool wasActive = activeInHierarchy;
            // Unity sends OnDisable when an object goes inactive; this stub calls nothing and
            // relies on activeInHierarchy to stop Update and coroutines.
            activeFlag = value;
            if (!wasActive && activeInHierarchy) FrameLoop.Activate(this);
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (activeInHierarchy) FrameLoop.Enable(component);
            return component;
        }

        /// <summary>An active object of the loaded scene with that name, depth-first.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject root in FrameLoop.roots.ToArray())
            {
                GameObject found = FindActive(root, name);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindActive(GameObject obj, string name)
        {
            if (!obj.activeFlag) return null;
            if (obj.name == name) return obj;
            foreach (Transform child in obj.transform.children)
            {
                GameObject found = FindActive(child.gameObject, name);
                if (found != null) return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// Unity's Behaviour has an enabled flag that gates Update and other messages; this stub has
    /// none, so a behaviour runs whenever its object is active in the hierarchy.
    /// </summary>
    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>Calls the named method on this behaviour after that many seconds of game time.</summary>
        public void Invoke(string methodName, float time)
        {
            FrameLoop.invokes.Add(new FrameLoop.PendingInvoke { target = this, method = methodName, time = Time.time + time });
        }

        /// <summary>Runs to the first yield now; the frame loop resumes it.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            FrameLoop.StartCoroutine(this, routine);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        /// <summary>
        /// Unlike Unity, position and localPosition are separate fields here: setting one leaves
        /// the other as it was, and reparenting recomputes neither.
        /// </summary>
        public Vector3 position;
        public Quaternion rotation;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                else FrameLoop.roots.Remove(gameObject);
                parentTransform = value;
                if (value != null) value.children.Add(this);
                else FrameLoop.roots.Add(gameObject);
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

        /// <summary>A child by name, active or not; "/" separates deeper levels.</summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.children.Find(child => child.gameObject.name == part);
                if (current == null) return null;
            }
            return current;
        }
    }

    /// <summary>Copies a hierarchy as Instantiate does: references inside it point at the copies.</summary>
    static class Cloner
    {
        public static GameObject Clone(GameObject original)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(original, null, copies);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in copies)
            {
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, copies);
            }
            if (copy.activeSelf) FrameLoop.Activate(copy);
            return copy;
        }

        static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(original.name, parent == null);
            copy.activeFlag = original.activeFlag;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localScale = original.transform.localScale;
            if (parent != null) copy.transform.parent = parent;
            foreach (Component component in original.components)
            {
                if (component is Transform) continue;
                Component componentCopy = (Component)Activator.CreateInstance(component.GetType());
                componentCopy.gameObject = copy;
                copy.components.Add(componentCopy);
                copies[component] = componentCopy;
            }
            foreach (Transform child in original.transform.children)
            {
                CopyTree(child.gameObject, copy.transform, copies);
            }
            return copy;
        }

        // Public fields are what Unity's inspector holds and Instantiate copies.
        static void CopyFields(Object original, Object copy, Dictionary<Object, Object> copies)
        {
            // Unity also copies private fields marked SerializeField; this loop reads public
            // fields only, so such a field keeps its default value in the copy.
            for (Type type = original.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(copy, CopyValue(field.GetValue(original), copies));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> copies)
        {
            if (value is Object obj)
            {
                return copies.TryGetValue(obj, out Object copy) ? copy : obj;
            }
            if (value is Array array)
            {
                Array arrayCopy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) arrayCopy.SetValue(CopyValue(array.GetValue(i), copies), i);
                return arrayCopy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList listCopy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) listCopy.Add(CopyValue(item, copies));
                return listCopy;
            }
            return value;
        }
    }
}
