// Starts each test as Play starts the game: its own prefs file, the scripts' statics as they were
// at load, and the printed lines collected. The engine stand-in is one static world, so the tests
// run one at a time.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public static class Harness
    {
        static readonly List<(FieldInfo field, object value)> statics = typeof(GameManager).Assembly.GetTypes().Concat(typeof(HeyzapAds).Assembly.GetTypes())
            .Where(t => !t.ContainsGenericParameters)
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .Select(f => (f, f.GetValue(null))).ToList();

        public static List<string> Lines = new List<string>();

        /// <summary>Scene 0 with the menu, and the prefs file holding these "key=value" lines.</summary>
        public static void Start(string menu, params string[] prefs)
        {
            foreach (var s in statics) s.field.SetValue(null, s.value);
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, prefs);
            Lines = new List<string>();
            Runtime.Output = Lines.Add;
            Play.Scenes.Start(menu, file);
        }

        /// <summary>Level 1 (or 2), as the menu's mission button loads it.</summary>
        public static void Level(int index, params string[] prefs)
        {
            Start("Menu", prefs);
            Runtime.LoadLevel(index);
        }

        public static void Run(params string[] commands)
        {
            foreach (string command in commands) Assert.Equal("", Play.Commands.Run(command));
        }

        public static GameObject Find(string name) { return Play.Commands.Find(name); }

        public static bool Gone(string name) { return !Runtime.Objects.Any(o => o.name == name); }

        /// <summary>Whether the last frame drew a call of that kind whose text, texture or style is this.</summary>
        public static bool Drew(string kind, string what) { return Runtime.Gui.Any(g => g.kind == kind && (g.content == what || g.style == what)); }

        /// <summary>Clicks the middle of the button drawn last frame with this style or texture.</summary>
        public static void Press(string what)
        {
            GuiCall button = Runtime.Gui.Last(g => g.kind == "Button" && (g.style == what || g.content == what));
            Run(string.Format(System.Globalization.CultureInfo.InvariantCulture, "click {0} {1}", button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2));
        }
    }
}
