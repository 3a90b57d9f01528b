// Stand-in for Unity's static services: Time, Screen, Input, PlayerPrefs (kept in a text file),
// Application, Handheld, Debug, WaitForSeconds and AndroidJavaObject. What a phone would show or
// open is printed through Runtime.Output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None = 0, Return = 13, Escape = 27, Space = 32 }

    public enum RuntimePlatform { WindowsEditor = 7, Android = 11 }

    public enum AndroidActivityIndicatorStyle { Large = 0 }

    public static class Time
    {
        public static float timeScale = 1;
        public static float fixedDeltaTime = 0.02f;
        public static float deltaTime { get; internal set; }
        public static float smoothDeltaTime { get { return deltaTime; } }
        /// <summary>Scaled seconds since the game started.</summary>
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) { return Runtime.key == key; }
        public static bool GetButtonDown(string buttonName) { return Runtime.button == buttonName; }
        public static bool anyKeyDown { get { return Runtime.key != KeyCode.None || Runtime.button != null || Runtime.click != null; } }
    }

    /// <summary>Settings kept as "key=value" lines in a file: PLAYERPREFS_FILE, or playerprefs.prefs in the working folder.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string path;

        internal static void Load(string file)
        {
            path = file ?? Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.prefs";
            values = new Dictionary<string, string>();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path).Where(l => l.Contains('=')))
                    values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
        }

        internal static Dictionary<string, string> Values { get { if (values == null) Load(null); return values; } }

        public static string GetString(string key) { string value; return Values.TryGetValue(key, out value) ? value : ""; }
        public static void SetString(string key, string value) { Values[key] = value; }
        public static int GetInt(string key) { int value; return int.TryParse(GetString(key), out value) ? value : 0; }
        public static void SetInt(string key, int value) { Values[key] = value.ToString(); }
        public static void Save() { var lines = Values.Select(v => v.Key + "=" + v.Value).ToList(); File.WriteAllLines(path, lines); }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

        /// <summary>The level is built anew at the end of this frame.</summary>
        public static void LoadLevel(int index) { Runtime.Print("load level " + index); Runtime.levelToLoad = index; }
        public static void Quit() { Runtime.Print("quit"); Runtime.quit = true; }
        public static void OpenURL(string url) { Runtime.Print("open URL " + url); }
    }

    public static class Handheld
    {
        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
        public static void StartActivityIndicator() { Runtime.Print("activity indicator on"); }
    }

    public static class Debug
    {
        public static void Log(object message) { Runtime.Print("log " + message); }
        /// <summary>Lines that Unity shows only in its Scene view: nothing here.</summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A Java object of an Android plug-in: the class of that full name in the Ads stand-in, called by method name.</summary>
    public class AndroidJavaObject
    {
        readonly object target;

        public AndroidJavaObject(string className, params object[] args)
        {
            Type type = Type.GetType(className + ", Ads", true);
            target = Activator.CreateInstance(type, args);
        }

        public void Call(string methodName, params object[] args) { target.GetType().GetMethod(methodName).Invoke(target, args); }
        public T Call<T>(string methodName, params object[] args) { return (T)target.GetType().GetMethod(methodName).Invoke(target, args); }
    }
}
