// Stand-in for Unity's player services: Application, Debug, PlayerPrefs, Screen, Time, Input and Resources (files under persistentDataPath).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SystemLanguage { English, German, Indonesian, Unknown }

    public static class Application
    {
        static string dataPath;
        static SystemLanguage? language;

        public static string persistentDataPath
        {
            get
            {
                // Uses PERSISTENT_DATA_PATH when it is set and otherwise a save folder under the
                // working directory, creating the folder on every read. Unity instead gives a
                // fixed per-platform folder.
                dataPath ??= Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") is { Length: > 0 } env ? env : Path.Combine(Directory.GetCurrentDirectory(), "save");
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            set => dataPath = value;
        }

        public static SystemLanguage systemLanguage
        {
            get => language ??= FromLocale(new[] { "LC_ALL", "LC_MESSAGES", "LANG" }.Select(Environment.GetEnvironmentVariable).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? "");
            set => language = value;
        }

        static SystemLanguage FromLocale(string locale) =>
            locale.StartsWith("de") ? SystemLanguage.German : locale.StartsWith("id") || locale.StartsWith("in") ? SystemLanguage.Indonesian : SystemLanguage.English;

        public static bool isEditor => false;
        public static int targetFrameRate { get; set; } = -1;
        public static void Quit() => Host.QuitRequested = true;
    }

    public static class Debug
    {
        public static bool isDebugBuild { get; set; }

        public static void Log(object message) => Write(message?.ToString() ?? "Null");

        public static void LogException(Exception exception)
        {
            Write(exception.ToString());
            Console.Error.WriteLine(exception);
        }

        static void Write(string line) => File.AppendAllText(Application.persistentDataPath + "/Player.log", line + "\n");
    }

    public static class PlayerPrefs
    {
        internal static Dictionary<string, string> cache;

        static string FilePath => Application.persistentDataPath + "/PlayerPrefs.txt";

        static Dictionary<string, string> Prefs
        {
            get
            {
                if (cache is not null) return cache;
                cache = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath).Where(l => l.Contains('=')))
                        cache[line[..line.IndexOf('=')]] = line[(line.IndexOf('=') + 1)..];
                return cache;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) =>
            Prefs.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : defaultValue;

        public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// Every set rewrites PlayerPrefs.txt at once, whereas Unity keeps changes in memory until
        /// Save or quit.
        /// </summary>
        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
            Save();
        }

        public static void Save() => File.WriteAllLines(FilePath, Prefs.Select(p => p.Key + "=" + p.Value));
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        /// <summary>
        /// The size is a fixed portrait size whatever the display, unlike Unity, which reports the
        /// actual screen.
        /// </summary>
        public static int width => 720;
        public static int height => 1280;
        public static int sleepTimeout { get; set; }
    }

    public static class Time
    {
        public static float time => (float)Host.now;
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Escape, Space, Return, Backspace, Tab
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Host.down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => Host.up.Contains(key);
    }

    public static class Resources
    {
        static readonly Dictionary<(Type, string), Object> loaded = new();
        static readonly Dictionary<string, Type> prefabTypes = new();

        internal static void Clear() => loaded.Clear();

        public static T Load<T>(string path) where T : Object
        {
            // A Sprite or AudioClip path always yields a new asset named by the path, cached per
            // type and path. A GameObject path yields a prefab carrying any component whose class
            // name matches the last path segment. Unity instead returns null where no asset
            // exists.
            if (!loaded.TryGetValue((typeof(T), path), out var o)) loaded[(typeof(T), path)] = o = Make(typeof(T), path);
            return o as T;
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object => Host.FindAll(typeof(T), true).Cast<T>().ToArray();

        static Object Make(Type type, string path)
        {
            if (type == typeof(Sprite)) return new Sprite { name = path };
            if (type == typeof(AudioClip)) return new AudioClip { name = path };
            if (type != typeof(GameObject)) return null;
            var name = path[(path.LastIndexOf('/') + 1)..];
            var prefab = new GameObject(name, null, false);
            if (!prefabTypes.TryGetValue(name, out var carried))
                prefabTypes[name] = carried = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types)
                    .FirstOrDefault(t => t.Name == name && !t.IsAbstract && typeof(Component).IsAssignableFrom(t));
            if (carried is not null) prefab.AddComponent(carried);
            return prefab;
        }

        static Type[] Types(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t is not null).ToArray(); }
        }
    }
}
