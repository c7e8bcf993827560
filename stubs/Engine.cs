// Stand-in for the game engine (UnityEngine, UnityEngine.UI), written from this repository's callers
// only: simulated frames of 0.1 s, coroutines, game objects with components. It is not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Host;

namespace UnityEngine
{
    /// <summary>
    /// Unity overloads == so that a destroyed object compares equal to null; this stub does not, so
    /// a destroyed object stays non-null.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// The original is cast to GameObject, so instantiating a component throws here, while
        /// Unity clones the component's game object and returns the copy.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var source = (GameObject)(object)original;
            var copy = source.Clone(source.name + "(Clone)", parent);
            Player.Print(copy.name, "instantiated");
            return (T)(object)copy;
        }

        /// <summary>
        /// Unity takes position in world space and applies the rotation; this stub sets it as the
        /// local position and ignores rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var copy = Instantiate(original, parent);
            ((GameObject)(object)copy).transform.localPosition = position;
            return copy;
        }

        public static void Destroy(Object obj, float t) => Frames.Start(DestroyAfter(obj, t), null);

        /// <summary>
        /// Given a component, this destroys its whole game object once t has passed, where Unity's
        /// Destroy removes only that component.
        /// </summary>
        static IEnumerator DestroyAfter(Object obj, float t)
        {
            yield return new WaitForSeconds(t);
            (obj as GameObject ?? (obj as Component)?.gameObject)?.DestroyNow();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Starts even when the game object is inactive, where Unity refuses with an error.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine) => Frames.Start(routine, this);
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        Transform parentTransform;
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent
        {
            get => parentTransform;
            // Keeps localPosition as it was, where Unity's parent setter keeps the world position
            // and changes the local one.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Transform Find(string path)
        {
            var found = this;
            foreach (var part in path.Split('/'))
                if ((found = found.children.FirstOrDefault(c => c.gameObject.name == part)) == null) return null;
            return found;
        }

        internal override Component Copy()
        {
            var copy = (Transform)base.Copy();
            copy.children = new List<Transform>();
            copy.parentTransform = null;
            return copy;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }

    public class GameObject : Object
    {
        /// <summary>The objects of the scene, in creation order; prefabs are not among them.</summary>
        internal static readonly List<GameObject> Scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        internal bool destroyed;

        public GameObject(string name) : this(name, new Transform()) { }

        internal GameObject(string name, Transform transform)
        {
            this.name = name;
            Attach(transform);
            Scene.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent?.gameObject.activeInHierarchy ?? true);
        /// <summary>
        /// Only sets the flag: no OnEnable or OnDisable messages are sent, unlike Unity.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());
        public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

        Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return default;
            var own = GetComponent<T>();
            if (own != null) return own;
            foreach (var child in transform.children)
            {
                var found = child.gameObject.GetComponentInChildren<T>(includeInactive);
                if (found != null) return found;
            }
            return default;
        }

        /// <summary>
        /// Compares the whole name, so a path with '/' never matches, while Unity's GameObject.Find
        /// walks such a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Scene.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        internal GameObject Clone(string cloneName, Transform parent)
        {
            var copy = new GameObject(cloneName, (Transform)transform.Copy()) { activeSelf = activeSelf };
            foreach (var component in components.Skip(1)) copy.Attach(component.Copy());
            foreach (var child in transform.children) child.gameObject.Clone(child.gameObject.name, copy.transform);
            copy.transform.parent = parent;
            return copy;
        }

        /// <summary>Takes this object and its children out of the scene (a prefab is not in it).</summary>
        internal void RemoveFromScene()
        {
            Scene.Remove(this);
            foreach (var child in transform.children) child.gameObject.RemoveFromScene();
        }

        internal void DestroyNow()
        {
            if (destroyed) return;
            foreach (var child in transform.children.ToList()) child.gameObject.DestroyNow();
            destroyed = true;
            activeSelf = false;
            RemoveFromScene();
            Player.Print(name, "destroyed");
        }
    }

    public class YieldInstruction { }

    /// <summary>A started routine; it runs at once up to its first yield, then as Frames resumes it.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        readonly IEnumerator routine;
        readonly MonoBehaviour owner;
        readonly List<Coroutine> waiters = new List<Coroutine>();
        Func<bool> ready;
        internal bool Done { get; private set; }

        internal Coroutine(IEnumerator routine, MonoBehaviour owner)
        {
            this.routine = routine;
            this.owner = owner;
        }

        internal bool Ready()
        {
            // Only destruction of the owner stops a coroutine here; in Unity, deactivating the
            // owner's game object stops it too.
            if (owner != null && owner.gameObject.destroyed) Done = true;
            return !Done && ready();
        }

        internal void Step()
        {
            try
            {
                if (!routine.MoveNext())
                {
                    Finish();
                    return;
                }
            }
            catch (Exception e)
            {
                Player.Print("error", e.GetType().Name + ": " + e.Message);
                Finish();
                return;
            }
            int frame = Frames.Frame;
            switch (routine.Current)
            {
                case WaitForSeconds wait: ready = After(wait.seconds); break;
                case WaitForSecondsRealtime wait: ready = After(wait.seconds); break;
                case WaitWhile wait: ready = () => Frames.Frame > frame && !wait.predicate(); break;
                case Coroutine other when !other.Done:
                    other.waiters.Add(this);
                    ready = () => false;
                    break;
                default: ready = () => Frames.Frame > frame; break;
            }
        }

        static Func<bool> After(float seconds)
        {
            // Waits round up to whole 0.1 s frames, at least one, so 0.25 s gives 3 frames and 0 s
            // still gives 1.
            int at = Frames.Frame + Math.Max(1, (int)Math.Ceiling(seconds * 10 - 1e-4));
            return () => Frames.Frame >= at;
        }

        void Finish()
        {
            Done = true;
            foreach (var waiter in waiters)
                if (!waiter.Done) waiter.Step();
        }
    }

    /// <summary>The frame clock: one frame is 0.1 simulated seconds.</summary>
    internal static class Frames
    {
        static readonly List<Coroutine> running = new List<Coroutine>();
        internal static int Frame { get; private set; }
        internal static double Time => Frame / 10.0;

        internal static void Reset()
        {
            Frame = 0;
            running.Clear();
        }

        internal static Coroutine Start(IEnumerator routine, MonoBehaviour owner)
        {
            var coroutine = new Coroutine(routine, owner);
            running.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        internal static void Advance()
        {
            Frame++;
            foreach (var coroutine in running.ToList())
                if (coroutine.Ready()) coroutine.Step();
            running.RemoveAll(c => c.Done);
        }
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForSecondsRealtime
    {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float time) => seconds = time;
    }

    public sealed class WaitWhile
    {
        internal readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) => this.predicate = predicate;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }

    /// <summary>
    /// Empty in this stub, where Unity's Mathf has its math functions and constants.
    /// </summary>
    public static class Mathf { }

    public static class Debug
    {
        public static void Log(object message) => Player.Print("log", Player.Text(message));
        public static void LogError(object message) => Player.Print("error", Player.Text(message));
        public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
    }

    public static class Resources
    {
        /// <summary>Only the player's own input-field prefab is a resource here; any other path gives null.</summary>
        public static T Load<T>(string path) where T : Object =>
            path == "Prefabs/Shell/UI/UIInputField" ? InputFieldPrefab() as T : null;

        static GameObject InputFieldPrefab()
        {
            var root = Ui("UIInputField", null);
            root.AddComponent<UI.Image>();
            var input = Ui("Input", Ui("HorizontalLayout", root));
            var field = Ui("InputField", input);
            field.AddComponent<UI.InputField>();
            Ui("Shadow", field).AddComponent<UI.Text>();
            Ui("Text", field).AddComponent<UI.Text>();
            Ui("Label", input).AddComponent<UI.Text>();
            root.RemoveFromScene();
            return root;
        }

        static GameObject Ui(string name, GameObject parent)
        {
            var ui = new GameObject(name, new RectTransform());
            ui.transform.parent = parent?.transform;
            return ui;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;
    }

    public class Image : MonoBehaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class InputField : MonoBehaviour { }
}
