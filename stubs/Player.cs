// Stand-in for the host's player, written from this repository's callers only: it starts a scene the way
// the host does, drives frames and the user's input, and prints every visible change. Not the host's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;

namespace Host
{
    public static class Player
    {
        static WrappersCollection objects = new WrappersCollection();
        static readonly Dictionary<string, SceneLogic.LogicVariable> variables = new Dictionary<string, SceneLogic.LogicVariable>();

        /// <summary>Whether printed lines also go to the console.</summary>
        public static bool Echo { get; set; }
        public static List<string> Lines { get; } = new List<string>();
        public static List<string> ScenesRequested { get; } = new List<string>();

        /// <summary>Empties the scene: no objects, handlers, coroutines or printed lines; time 0.</summary>
        public static void Reset()
        {
            Frames.Reset();
            GameObject.Scene.Clear();
            LogicUtils.Handlers.Clear();
            CollisionDispatcher.Reset();
            EventContainer.Reset();
            Lines.Clear();
            ScenesRequested.Clear();
            variables.Clear();
            objects = new WrappersCollection();
        }

        // Set-up, before the scene starts.
        public static void Children(int parent, params int[] children) => objects.children[parent] = children.ToList();
        public static void SetType(int id, string typeName) => objects.types[id] = typeName;
        public static void StartHidden(params int[] ids) => objects.hidden.UnionWith(ids);

        /// <summary>Creates the logic on a game object, fills its variables and objects, runs PrepareScene
        /// to its end, then Setup, Events and the engine's Start message where the class has one.</summary>
        public static T Start<T>() where T : SceneLogic => (T)Start(typeof(T));

        public static SceneLogic Start(Type logicType)
        {
            var logic = (SceneLogic)new GameObject(logicType.Name).AddComponent(logicType);
            logic.Collection = objects;
            for (var type = logicType; type != typeof(SceneLogic); type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (field.FieldType == typeof(SceneLogic.LogicVariable))
                        field.SetValue(logic, variables[field.Name] = new SceneLogic.LogicVariable(logic, field.Name));
            var prepare = logic.StartCoroutine(logic.PrepareScene());
            while (!prepare.Done) Frame();
            logic.Setup();
            logic.Events();
            var start = logicType.GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (start?.Invoke(logic, null) is IEnumerator routine) logic.StartCoroutine(routine);
            return logic;
        }

        /// <summary>Creates an object of a type the way the host does: a descriptor with the object below it.</summary>
        public static GameObject CreateObject<T>(string name) where T : VarwinObject, new()
        {
            var gameObject = new GameObject(name);
            gameObject.AddComponent<VarwinObjectDescriptor>();
            var inner = new GameObject(typeof(T).Name + "_0");
            inner.transform.parent = gameObject.transform;
            inner.AddComponent<T>();
            return gameObject;
        }

        // Frames and the user's input.
        public static void Frame() => Frames.Advance();

        public static void Wait(double seconds)
        {
            for (int i = (int)Math.Round(seconds * 10); i > 0; i--) Frame();
        }

        public static Wrapper Get(int id) => objects.Get(id);

        public static void Press(int id)
        {
            Get(id).SetPressed(true);
            LogicUtils.Raise(Get(id), "ButtonPressed");
        }

        public static void Release(int id)
        {
            Get(id).SetPressed(false);
            LogicUtils.Raise(Get(id), "ButtonReleased");
        }

        public static void Use(int id)
        {
            SetUsing(id, true);
            EventContainer.Instance.Raise("ObjectUse", id.ToString());
        }

        public static void Unuse(int id) => SetUsing(id, false);

        static void SetUsing(int id, bool value)
        {
            Get(id).GetBehaviour<InteractionBehaviour>().inUse = value;
            Print(id.ToString(), value ? "in use" : "out of use");
        }

        public static void Collide(int a, int b) => CollisionDispatcher.Raise(objects, Get(a), Get(b), true);
        public static void Part(int a, int b) => CollisionDispatcher.Raise(objects, Get(a), Get(b), false);
        public static void Show(int id) => Get(id).SetActive(true);
        public static void Hide(int id) => Get(id).SetActive(false);

        /// <summary>The value of the scene's logic variable of that name.</summary>
        public static object Var(string name) => variables[name].Value;

        // Output.
        internal static void RequestScene(string sceneId)
        {
            ScenesRequested.Add(sceneId);
            Print("scene", "load requested: " + sceneId);
        }

        internal static void Print(string who, string what)
        {
            var line = string.Format(CultureInfo.InvariantCulture, "{0,5:0.0}  {1}  {2}", Frames.Time, who, what.Replace("\n", "\\n"));
            Lines.Add(line);
            if (Echo) Console.WriteLine(line);
        }

        internal static string Text(object message) => message == null ? "Null" : Convert.ToString(message, CultureInfo.InvariantCulture);

        public static string Describe(object value) => value switch
        {
            null => "null",
            string s => "\"" + s + "\"",
            IList list => "[" + string.Join(", ", list.Cast<object>().Select(Describe)) + "]",
            Wrapper w => w.Name,
            _ => Text(value),
        };
    }
}
