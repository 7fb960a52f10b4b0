// Stand-in for Il2CppInterop (no registry serves it): only the members SoundMemoryFix uses.
// ClassInjector records the classes injected into IL2CPP; the UnityEngine stand-in checks them.
using System;
using System.Collections.Generic;

namespace Il2CppInterop.Runtime.Injection
{
    public static class ClassInjector
    {
        internal static readonly HashSet<Type> Registered = new();

        /// <summary>
        /// Records only, unlike Il2CppInterop, which injects.
        /// </summary>
        public static void RegisterTypeInIl2Cpp<T>() where T : class => Registered.Add(typeof(T));
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    [AttributeUsage(AttributeTargets.Method)]
    public class HideFromIl2CppAttribute : Attribute { }
}
