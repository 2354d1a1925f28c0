// Stand-in for the BepInEx mod loader.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class PluginInfo
    {
        public string Location;
    }

    public class BaseUnityPlugin
    {
        public PluginInfo Info => new PluginInfo { Location = GetType().Assembly.Location };
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource(sourceName);
    }

    public class ManualLogSource(string sourceName)
    {
        /// <summary>
        /// This stub writes straight to the console, unlike BepInEx, which sends entries to
        /// registered log listeners.
        /// </summary>
        public void LogInfo(object data) => Console.WriteLine($"[Info: {sourceName}] {data}");

        public void LogError(object data) => Console.WriteLine($"[Error: {sourceName}] {data}");
    }
}
