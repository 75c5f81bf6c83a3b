// Stand-in for CefSharp's global setup (Cef, CefSharpSettings, CefSettings, LogSeverity), a Chromium browser that is not
// served here: Initialize only records the settings; there is no browser process.
using System.Collections.Generic;

namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(WinForms.CefSettings settings, bool performDependencyCheck, object browserProcessHandler)
        {
            IsInitialized = true;
            return true;
        }
    }

    public static class CefSharpSettings
    {
        public static bool WcfEnabled { get; set; }
    }

    public enum LogSeverity { Default, Verbose }

    public class CommandLineArgDictionary : Dictionary<string, string>
    {
        public void Add(string argument) => this[argument] = "1";
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings
    {
        public string CachePath { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public bool PersistSessionCookies { get; set; }
        public CommandLineArgDictionary CefCommandLineArgs { get; } = new CommandLineArgDictionary();

        public void DisableGpuAcceleration() => CefCommandLineArgs.Add("disable-gpu");
    }
}
