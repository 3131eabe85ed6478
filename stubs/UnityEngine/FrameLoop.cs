// Stand-in for the Unity player's frame loop: the stand-in's own class, not Unity's. The host and
// the tests register scene builders, load a scene and tick; each tick runs the life cycle that
// Unity would (Start, Update, Invoke, coroutines, Destroy, scene loads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Game objects, components and the cloner reach straight into roots, invokes and the loading
    /// flag here, so that state is shared with the object classes. While a scene builder runs,
    /// loading holds back Awake and OnEnable until the whole scene exists. Errors collects every
    /// exception that a script throws, so tests can read it after a tick.
    /// </summary>
    public static class FrameLoop
    {
        internal class PendingInvoke
        {
            public MonoBehaviour target;
            public string method;
            public float time;
        }

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public object wait;
        }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();
        static readonly List<Object> pendingDestroys = new List<Object>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static string pendingScene;
        static bool loading;
        static double now;

        /// <summary>Exceptions that scripts threw; as in Unity they are logged and the frame goes on.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; set; }

        /// <summary>The root objects of the loaded scene, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> Roots
        {
            get { return roots; }
        }

        public static void RegisterScene(string name, Action build)
        {
            builders[name] = build;
        }

        /// <summary>Destroys the loaded scene, builds the named one, then wakes its active objects.</summary>
        public static void LoadScene(string name)
        {
            foreach (GameObject root in roots.ToArray()) DestroyNow(root);
            invokes.Clear();
            routines.Clear();
            pendingStarts.Clear();
            loading = true;
            try
            {
                builders[name]();
            }
            finally
            {
                loading = false;
            }
            foreach (GameObject root in roots.ToArray())
            {
                if (root.activeFlag) Activate(root);
            }
        }

        internal static void RequestScene(string name)
        {
            pendingScene = name;
        }

        public static void Tick(float seconds)
        {
            now += seconds;
            Time.time = (float)now;

            MonoBehaviour[] starts = pendingStarts.ToArray();
            pendingStarts.Clear();
            foreach (MonoBehaviour behaviour in starts)
            {
                if (behaviour.destroyed || behaviour.started || !behaviour.gameObject.activeInHierarchy) continue;
                behaviour.started = true;
                if (Call(behaviour, "Start") is IEnumerator routine) StartCoroutine(behaviour, routine);
            }

            List<MonoBehaviour> active = new List<MonoBehaviour>();
            foreach (GameObject root in roots.ToArray()) CollectActive(root, active);
            foreach (MonoBehaviour behaviour in active)
            {
                if (behaviour.started && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy) Call(behaviour, "Update");
            }

            List<PendingInvoke> due = invokes.FindAll(invoke => invoke.time <= Time.time);
            invokes.RemoveAll(invoke => invoke.time <= Time.time);
            foreach (PendingInvoke invoke in due)
            {
                if (!invoke.target.destroyed) Call(invoke.target, invoke.method);
            }

            foreach (Routine routine in routines.ToArray())
            {
                if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy) routines.Remove(routine);
                else if (Ready(routine.wait)) Step(routine);
            }

            Object[] destroys = pendingDestroys.ToArray();
            pendingDestroys.Clear();
            foreach (Object obj in destroys) DestroyNow(obj);

            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                LoadScene(scene);
            }
        }

        static void CollectActive(GameObject obj, List<MonoBehaviour> active)
        {
            if (!obj.activeFlag) return;
            foreach (Component component in obj.components)
            {
                if (component is MonoBehaviour behaviour) active.Add(behaviour);
            }
            foreach (Transform child in obj.transform.children.ToArray()) CollectActive(child.gameObject, active);
        }

        /// <summary>Awake (the first time) and OnEnable for every active object of a newly active subtree.</summary>
        internal static void Activate(GameObject obj)
        {
            if (loading) return;
            foreach (Component component in obj.components.ToArray())
            {
                if (obj.activeInHierarchy) Enable(component);
            }
            foreach (Transform child in obj.transform.children.ToArray())
            {
                if (child.gameObject.activeFlag && obj.activeInHierarchy) Activate(child.gameObject);
            }
        }

        internal static void Enable(Component component)
        {
            if (loading || !(component is MonoBehaviour behaviour) || behaviour.destroyed) return;
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
            Call(behaviour, "OnEnable");
            if (!behaviour.started && !pendingStarts.Contains(behaviour)) pendingStarts.Add(behaviour);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        static bool Ready(object wait)
        {
            if (wait is WaitForSeconds seconds) return Time.time >= seconds.until;
            if (wait is WWW www) www.Finish();
            return true;
        }

        static void Step(Routine routine)
        {
            bool more;
            try
            {
                more = routine.body.MoveNext();
            }
            catch (Exception e)
            {
                Report(e);
                more = false;
            }
            if (more) routine.wait = routine.body.Current;
            else routines.Remove(routine);
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!ReferenceEquals(obj, null) && !pendingDestroys.Contains(obj)) pendingDestroys.Add(obj);
        }

        static void DestroyNow(Object obj)
        {
            // Unlike Unity, destroying here sends no OnDisable or OnDestroy to the behaviours
            // involved; they are only marked destroyed and unlinked from their parent or the
            // roots.
            if (obj.destroyed) return;
            if (obj is GameObject gameObject)
            {
                if (gameObject.transform.parent != null) gameObject.transform.parent.children.Remove(gameObject.transform);
                else roots.Remove(gameObject);
                MarkDestroyed(gameObject);
            }
            else
            {
                obj.destroyed = true;
                if (obj is Component component) component.gameObject.components.Remove(component);
            }
        }

        static void MarkDestroyed(GameObject obj)
        {
            obj.destroyed = true;
            foreach (Component component in obj.components) component.destroyed = true;
            foreach (Transform child in obj.transform.children) MarkDestroyed(child.gameObject);
        }

        /// <summary>A parameterless instance method, public or private, by name, as Unity finds messages.</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            methods[(type, name)] = found;
            return found;
        }

        static object Call(MonoBehaviour behaviour, string name)
        {
            MethodInfo method = FindMethod(behaviour.GetType(), name);
            if (method == null) return null;
            try
            {
                return method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
                return null;
            }
        }

        static void Report(Exception e)
        {
            Errors.Add(e);
            Console.Error.WriteLine(e);
        }
    }
}
