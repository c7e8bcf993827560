// Stand-in for the VR host's SDK (namespace Varwin and its neighbours), written from this repository's
// callers only: the members they call, doing the work DESIGN.md describes. It is not the host's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Host;
using UnityEngine;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public abstract class SceneLogic : MonoBehaviour
    {
        public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

        /// <summary>A variable of the scene's blocks; the host makes one for every field of this type.</summary>
        public class LogicVariable
        {
            readonly SceneLogic owner;
            readonly string name;
            object value;

            internal LogicVariable(SceneLogic owner, string name)
            {
                this.owner = owner;
                this.name = name;
            }

            public event ValueChangedHandler ValueChanged;

            public dynamic Value
            {
                get => value;
                set
                {
                    object old = this.value;
                    this.value = value;
                    if (Equals(old, this.value)) return;
                    Player.Print("var", name + " = " + Player.Describe(this.value));
                    if (ValueChanged == null) return;
                    foreach (ValueChangedHandler handler in ValueChanged.GetInvocationList())
                        owner.StartCoroutine(handler(old, this.value));
                }
            }
        }

        public WrappersCollection Collection { get; internal set; }
        public TextUtils TextUtils { get; } = new TextUtils();

        protected internal virtual IEnumerator PrepareScene()
        {
            yield break;
        }

        protected internal virtual void Setup() { }
        protected internal virtual void Events() { }
        protected virtual void OnPlatformModeChangedToVr() { }
        protected virtual void OnPlatformModeChangedToDesktop() { }

        public void Log(object message) => Debug.Log(message);

        public IEnumerator waitCoroutine(float seconds, bool realtime)
        {
            yield return realtime ? new WaitForSecondsRealtime(seconds) : (object)new WaitForSeconds(seconds);
        }
    }

    /// <summary>The scene's objects by id, made on first use; a string id stands for an object type.</summary>
    public class WrappersCollection
    {
        readonly Dictionary<object, Wrapper> objects = new Dictionary<object, Wrapper>();
        internal readonly Dictionary<int, List<int>> children = new Dictionary<int, List<int>>();
        internal readonly Dictionary<int, string> types = new Dictionary<int, string>();
        internal readonly HashSet<int> hidden = new HashSet<int>();

        public Wrapper Get(int Id) => Make(Id, Id.ToString(), !hidden.Contains(Id));
        public Wrapper Get(string Id) => Make(Id, Id, true);

        Wrapper Make(object id, string name, bool active)
        {
            if (objects.TryGetValue(id, out var wrapper)) return wrapper;
            var gameObject = new GameObject(name);
            gameObject.AddComponent<InteractionBehaviour>();
            gameObject.SetActive(active);
            return objects[id] = new Wrapper(gameObject);
        }

        public List<Wrapper> GetChildren(Wrapper parent) =>
            children.TryGetValue(IdOf(parent), out var ids) ? ids.Select(Get).ToList() : new List<Wrapper>();

        /// <summary>An object matches itself and the wrapper of its type.</summary>
        internal bool Matches(Wrapper pattern, Wrapper obj) =>
            pattern == obj || types.TryGetValue(IdOf(obj), out var type) && pattern == Get(type);

        int IdOf(Wrapper wrapper) => objects.FirstOrDefault(o => o.Value == wrapper && o.Key is int).Key as int? ?? -1;
    }

    /// <summary>A scene object as the blocks see it; every visible change prints one line.</summary>
    public class Wrapper
    {
        readonly GameObject gameObject;
        string text = "";
        Color textColor;
        bool pressed, looped, enabled = true;

        public Wrapper(GameObject gameObject) => this.gameObject = gameObject;
        internal string Name => gameObject.name;

        public void Activate() => SetActive(true);
        public void Deactivate() => SetActive(false);
        public bool IsActive() => gameObject.activeSelf;
        public bool IsInactive() => !gameObject.activeSelf;
        public T GetBehaviour<T>() => gameObject.GetComponent<T>();

        internal void SetActive(bool value)
        {
            if (gameObject.activeSelf == value) return;
            gameObject.SetActive(value);
            Print(value ? "shown" : "hidden");
        }

        public IEnumerator Text(string value) => Change(() => SetTextBlockly(value));

        public void SetTextBlockly(string value)
        {
            if (text == value) return;
            text = value;
            Print("text " + Player.Describe(value));
        }

        public Color TextColor
        {
            set
            {
                if (textColor.Equals(value)) return;
                textColor = value;
                Print("text colour " + value);
            }
        }

        public IEnumerator Press() => Change(() => SetPressed(true));
        public IEnumerator Release() => Change(() => SetPressed(false));
        public bool ButtonPressedChecker() => pressed;

        internal void SetPressed(bool value)
        {
            if (pressed == value) return;
            pressed = value;
            Print(value ? "pressed" : "released");
        }

        public void Play() => Print("plays");
        public IEnumerator PlaySound() => Change(() => Print(looped ? "plays looped" : "plays"));
        public object SetLoopedOption { set => looped = value?.ToString() == "Looped"; }

        public bool Enabled
        {
            set
            {
                if (enabled == value) return;
                enabled = value;
                Print(value ? "enabled" : "disabled");
            }
        }

        void Print(string what) => Player.Print(Name, what);

        static IEnumerator Change(Action change)
        {
            change();
            yield return null;
        }
    }

    public interface IBlocklyLogger : IDisposable
    {
        void Log(string entry, string second = null);
        void StartBlock();
        void FinishBlock();
        void StartLoop();
        void EndLoopIteration();
        IBlocklyLogger CreateInnerLogger(string scopeId, string name);
    }

    /// <summary>A block's logger scope: it keeps its entries and prints nothing.</summary>
    public static class BlocklyLogger
    {
        public static IBlocklyLogger EnterScope(string scopeId, string second = null) => new Scope(scopeId);
        public static void ExitScope(IBlocklyLogger scope) => scope.Dispose();

        sealed class Scope : IBlocklyLogger
        {
            readonly List<string> entries = new List<string>();

            public Scope(string id) => entries.Add(id);
            public void Log(string entry, string second = null) => entries.Add(entry);
            public void StartBlock() => entries.Add("block");
            public void FinishBlock() => entries.Add("end of block");
            public void StartLoop() => entries.Add("loop");
            public void EndLoopIteration() => entries.Add("end of pass");
            public IBlocklyLogger CreateInnerLogger(string scopeId, string name) => EnterScope(scopeId, name);
            public void Dispose() => entries.Add("exit");
        }
    }

    public static class VCompare
    {
        public static bool NotEmpty(object value) => !(value == null || value is false || value is string s && s.Length == 0);

        public static new bool Equals(object a, object b) =>
            IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : object.Equals(a, b);

        public static bool NotEquals(object a, object b) => !Equals(a, b);
        public static bool IsUsing(InteractionBehaviour behaviour) => behaviour.IsUsing();

        static bool IsNumber(object v) =>
            v is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
    }

    public static class VMath
    {
        /// <summary>Adds two numbers, null counting as 0; whole numbers stay whole.</summary>
        public static object Sum(object a, object b) =>
            a is null or int && b is null or int
                ? (object)((int)(a ?? 0) + (int)(b ?? 0))
                : Convert.ToDouble(a ?? 0, CultureInfo.InvariantCulture) + Convert.ToDouble(b ?? 0, CultureInfo.InvariantCulture);
    }

    public static class VList
    {
        /// <summary>The item at a 0-based index, taken out when asked; null when there is none.</summary>
        public static object GetItem(IList list, int index, bool remove)
        {
            if (list == null || index < 0 || index >= list.Count) return null;
            var item = list[index];
            if (remove) list.RemoveAt(index);
            return item;
        }

        /// <summary>The 1-based place of the item, 0 when it is not in the list.</summary>
        public static int GetItemIndexOf(IList list, object item) => list == null ? 0 : list.IndexOf(item) + 1;
    }

    public static class VString
    {
        public static string Concat(params object[] parts) =>
            string.Concat(parts.Select(p => Convert.ToString(p, CultureInfo.InvariantCulture)));
    }

    public static class DynamicCast
    {
        public static float ConvertToFloat(object value) => Convert.ToSingle(value, CultureInfo.InvariantCulture);
        public static bool ConvertToBoolean(object value) => Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    /// <summary>Values of the object types' enumerations, by their full dotted name.</summary>
    public static class DynamicValueDictionary
    {
        public static object Get(string name)
        {
            int dot = name.LastIndexOf('.');
            var type = typeof(DynamicValueDictionary).Assembly.GetTypes()
                .FirstOrDefault(t => t.IsEnum && t.FullName.Replace('+', '.') == name.Substring(0, dot));
            return type == null ? null : Enum.Parse(type, name.Substring(dot + 1));
        }
    }

    public static class LogicUtils
    {
        internal static readonly List<(SceneLogic logic, Wrapper target, string eventName, string handler)> Handlers =
            new List<(SceneLogic, Wrapper, string, string)>();

        public static void AddEventHandler(SceneLogic logic, Wrapper target, string eventName, string handlerName) =>
            Handlers.Add((logic, target, eventName, handlerName));

        /// <summary>Starts the logic's method of each bound name as a coroutine with the sender.</summary>
        internal static void Raise(Wrapper target, string eventName)
        {
            foreach (var (logic, _, _, handler) in Handlers.Where(h => h.target == target && h.eventName == eventName).ToList())
            {
                var method = logic.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null) Debug.LogError("No handler " + handler + " for " + eventName);
                else logic.StartCoroutine((IEnumerator)method.Invoke(logic, new object[] { target }));
            }
        }
    }

    public static class Scene
    {
        public static void Load(string sceneId) => Player.RequestScene(sceneId);
    }

    [AttributeUsage(AttributeTargets.All)]
    public class CodeBlockAttribute : Attribute
    {
        public CodeBlockAttribute(int x, int y, string name, string id) { }
    }

    public enum TextFilter { XssRemove }

    public class TextUtils
    {
        public string Filter(string text, TextFilter filter) => Regex.Replace(text ?? "", "<[^>]*>", "");
        public static string ValidateRawText(string text) => text ?? "";
        public static string ToString(object value) => Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
    }

    public static class NumberUtils
    {
        public static float ToFloat(object value) => DynamicCast.ConvertToFloat(value);
        public static int ToInt(object value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public static Color CreateColorFromRgb(int r, int g, int b, float alpha) => new Color(r / 255f, g / 255f, b / 255f, alpha);
    }

    /// <summary>A scene object's settable value; each set prints one line.</summary>
    public class VarGetter<T> : MonoBehaviour
    {
        public void OnSet(T value) => Player.Print(gameObject.name, "set to " + Player.Describe(value));
    }

    public interface IDamageable
    {
        void Damage(int amount);
    }

    public class EventContainer
    {
        public static EventContainer Instance { get; private set; } = new EventContainer();
        readonly List<(string eventName, Delegate listener)> listeners = new List<(string, Delegate)>();

        public void AddListener<T>(string eventName, Action<T> listener) => listeners.Add((eventName, listener));

        internal void Raise<T>(string eventName, T argument)
        {
            foreach (var (_, listener) in listeners.Where(l => l.eventName == eventName).ToList())
                (listener as Action<T>)?.Invoke(argument);
        }

        internal static void Reset() => Instance = new EventContainer();
    }

    public static class Validation
    {
        /// <summary>Converts a block's argument to the parameter's type; false when it does not convert.</summary>
        public static bool ValidateAndConvert(object value, Type type, out object result)
        {
            result = null;
            if (value == null) return !type.IsValueType;
            try
            {
                result = type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return false;
            }
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetMethodValidateError(Wrapper wrapper, object value, string method, int index) =>
            $"{wrapper.GetType().Name}.{method}: argument {index} ({Player.Describe(value)}) is not of the parameter's type";
    }

    public static class DebugUtils
    {
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
        {
            try
            {
                return function();
            }
            catch (Exception e)
            {
                Debug.LogError($"{gameObject.name}: {e.GetType().Name}: {e.Message}");
                return default;
            }
        }

        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject) =>
            ExecuteFunctionWithTryCatch(() => { action(); return true; }, gameObject);
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ArgsFormatAttribute : Attribute
    {
        public ArgsFormatAttribute(params string[] formats) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CheckerAttribute : Attribute
    {
        public CheckerAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : Attribute
    {
        public ActionAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class FunctionAttribute : Attribute
    {
        public FunctionAttribute(params string[] names) { }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type) { }
    }
}

namespace Varwin.Public
{
    public static class CollisionDispatcher
    {
        public delegate IEnumerator CollisionHandler(object first, object second);

        static readonly List<(Wrapper a, Wrapper b, CollisionHandler handler, bool start)> handlers =
            new List<(Wrapper, Wrapper, CollisionHandler, bool)>();

        public static void AddCollisionStartHandler(Wrapper a, Wrapper b, CollisionHandler handler) => handlers.Add((a, b, handler, true));
        public static void AddCollisionEndHandler(Wrapper a, Wrapper b, CollisionHandler handler) => handlers.Add((a, b, handler, false));

        internal static void Reset() => handlers.Clear();

        /// <summary>Starts each handler whose a matches x and b matches y, with (x, y).</summary>
        internal static void Raise(WrappersCollection objects, Wrapper x, Wrapper y, bool start)
        {
            foreach (var (a, b, handler, isStart) in handlers.ToList())
                if (isStart == start && objects.Matches(a, x) && objects.Matches(b, y))
                    Frames.Start(handler(x, y), handler.Target as MonoBehaviour);
        }
    }

    public class VarwinObject : MonoBehaviour { }

    public class VarwinObjectDescriptor : MonoBehaviour
    {
        public List<ComponentReference> Components = new List<ComponentReference>();
    }

    public class ComponentReference
    {
        public string Name;
        public Component Component;
    }
}

namespace Varwin.Core.Behaviours.ConstructorLib
{
    public class InteractionBehaviour : MonoBehaviour
    {
        internal bool inUse;
        public bool IsUsing() => inUse;
    }
}

namespace Varwin.Blockly
{
    public class BlocklyEventLogger
    {
        public static BlocklyEventLogger Instance { get; } = new BlocklyEventLogger();
        public IBlocklyLogger CreateLogger(string scopeId, string name) => BlocklyLogger.EnterScope(scopeId, name);
    }
}

namespace Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3
{
    /// <summary>The host's audio object type: only its loop options are named by the scenes.</summary>
    public static class VarwinAudio
    {
        public enum SetLoopedOptions { NotLooped, Looped }
    }
}

namespace SupportLibrary
{
    public class BaseEditorPreviewBehaviour : MonoBehaviour { }
}

namespace SupportLibrary.Physics
{
    public class EditorOnlyCollisionDetection : MonoBehaviour { }
}

namespace DesktopEditorGizmo
{
    public class IconGizmoBehaviour : MonoBehaviour { }
}

namespace Varwin.Data
{
    public class Scene { }
    public class WorldObjectBehaviour { }
}

namespace Varwin.Data.ServerData
{
    public class Collections { }
    public class WorldObject { }
    public class UIController { }
}

namespace Varwin.PlatformAdapter
{
    public class VarwinLogger { }
}
