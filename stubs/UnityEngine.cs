// Stand-in for the Unity engine (not rebuilt here): only the members SoundMemoryFix uses.
// AddComponent makes a component and attaches it to its game object; Object.Destroy on a game object
// sends OnDestroy to each of its components, as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;
using Il2CppInterop.Runtime.Injection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Runs OnDestroy at once, unlike Unity, which destroys after the current frame's update.
    /// </summary>
    public static void Destroy(GameObject obj)
    {
        foreach (var component in obj.m_components)
            component.GetType().GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class GameObject : Object
{
    internal readonly List<MonoBehaviour> m_components = new();

    public GameObject(string name) => this.name = name;

    public string name { get; set; }

    public T AddComponent<T>() where T : MonoBehaviour
    {
        // As Il2CppInterop does, a class from outside the game must have been injected into IL2CPP first.
        if (typeof(T).Assembly != typeof(GameObject).Assembly && !ClassInjector.Registered.Contains(typeof(T)))
            throw new NotSupportedException($"{typeof(T)} is not registered in IL2CPP");

        var pointerConstructor = typeof(T).GetConstructor(new[] { typeof(IntPtr) });
        var component = (T)(pointerConstructor?.Invoke(new object[] { IntPtr.Zero }) ?? Activator.CreateInstance(typeof(T)));
        component.gameObject = this;
        m_components.Add(component);
        return component;
    }
}

public class MonoBehaviour : Object
{
    public MonoBehaviour() { }

    public MonoBehaviour(IntPtr ptr) { }

    public GameObject gameObject { get; internal set; }
}
