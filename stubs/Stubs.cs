// Plain stand-ins for the game, Unity, BepInEx 6, Il2CppInterop and HarmonyX's CreateAndPatchAll (handed on to Lib.Harmony).
using System;
using System.Collections.Generic;
using System.Linq;

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Type type, string id) => new Harmony(id).CreateClassProcessor(type).Patch();
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute;
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public BepInEx.Logging.ManualLogSource Log = new();
        public abstract void Load();
    }
}

namespace Il2CppInterop.Runtime.Injection
{
    public static class ClassInjector
    {
        /// <summary>
        /// Empty here, unlike Il2CppInterop, which registers the type with the IL2CPP runtime.
        /// </summary>
        public static void RegisterTypeInIl2Cpp<T>() { }
    }
}

namespace UnityEngine
{
    public enum HideFlags { None, HideAndDontSave = 61 }

    public record struct Vector2(float x, float y);

    public class Object
    {
        public HideFlags hideFlags;
        /// <summary>
        /// Empty here, unlike Unity, which keeps the object across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        static readonly List<GameObject> all = new();
        readonly List<Component> components = new();
        readonly string name;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        /// <summary>
        /// Searches every GameObject ever built, unlike Unity, which finds only active ones.
        /// </summary>
        public static GameObject Find(string name) => all.Find(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component;

    public class RectTransform : Component
    {
        public Vector2 anchorMin;
    }
}

namespace CharacterCreation
{
    public class CustomFileListCtrl : UnityEngine.MonoBehaviour
    {
        public void UpdateCategory() { }
    }
}
