// Stand-in for BepInEx, the plugin loader (no registry serves it): only the members SoundMemoryFix uses.
// A log source's messages reach the console only once the source is in Logger.Sources, as in BepInEx.
using System;
using System.Collections.Generic;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Drops its arguments, unlike BepInEx, whose attribute keeps them as properties.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version) { }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ICollection<ManualLogSource> Sources { get; } = new List<ManualLogSource>();
    }

    public class ManualLogSource
    {
        private readonly string m_sourceName;

        public ManualLogSource(string sourceName) => m_sourceName = sourceName;

        public void LogMessage(object data) => Log("Message", data);

        public void LogDebug(object data) => Log("Debug", data);

        public void LogError(object data) => Log("Error", data);

        private void Log(string level, object data)
        {
            if (Logger.Sources.Contains(this))
                Console.WriteLine($"[{level}:{m_sourceName}] {data}");
        }
    }
}
