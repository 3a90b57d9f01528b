// The typed commands of the example host, one a line. Each returns what it has to say ("" for
// nothing, null for quit). A frame is 0.02 s of game time.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Play
{
    public static class Commands
    {
        /// <summary>
        /// Trims the line and splits it on single spaces, and the first word picks the command.
        /// Listed failures (missing words, bad numbers, unknown names) come back as a "cannot do"
        /// message instead of ending the caller's read loop.
        /// </summary>
        public static string Run(string line)
        {
            string[] words = line.Trim().Split(' ');
            // rest is everything after the command word and its one space, so a name that has
            // spaces stays whole for aim, move and where. For example, "aim ship1 level 1" gives
            // rest "ship1 level 1", and a bare "gui" gives "".
            string rest = line.Trim().Length > words[0].Length ? line.Trim().Substring(words[0].Length + 1) : "";
            try
            {
                switch (words[0])
                {
                    case "": return "";
                    // Seconds become frames at 0.02 s each: "wait 1.5" gives 1.5 / 0.02 = 75
                    // frames.
                    case "wait": return Frames((int)Math.Round(Number(words[1]) / 0.02f));
                    case "frames": return Frames(int.Parse(words[1]));
                    // Each input command hands the input to Runtime and then runs exactly one
                    // frame, so the answer comes after the game has had a frame with that input.
                    case "click": Runtime.Click(Number(words[1]), Number(words[2])); return Frames(1);
                    // Enum.Parse is case-sensitive and accepts only KeyCode names or numbers. Any
                    // other word throws ArgumentException, which the handler below turns into a
                    // message.
                    case "key": Runtime.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), words[1])); return Frames(1);
                    case "fire1": Runtime.PressButton("Fire1"); return Frames(1);
                    case "fire2": Runtime.PressButton("Fire2"); return Frames(1);
                    case "aim":
                        Transform camera = Camera.main.transform;
                        // Turns the main camera to look straight at the object's position. Find
                        // throws for an unknown name.
                        camera.rotation = Quaternion.LookRotation(Find(rest).transform.position - camera.position);
                        return "";
                    case "move": return Move(rest);
                    case "where": return Where(rest);
                    case "gui":
                        // OnGUI's calls, then the GUITextures that the engine draws by itself.
                        var textures = Runtime.Objects.Where(o => o.activeInHierarchy && o.GetComponent<GUITexture>() != null);
                        // Each line is indented two spaces: first the recorded GUI calls, then
                        // each active object holding a GUITexture, with its pixelInset and name.
                        return string.Join(Environment.NewLine, Runtime.Gui.Select(g => "  " + g)
                            .Concat(textures.Select(o => "  GUITexture " + o.GetComponent<GUITexture>().pixelInset + " " + o.name)));
                    case "prefs": return string.Join(Environment.NewLine, Runtime.Prefs.Select(p => "  " + p.Key + " = " + p.Value));
                    case "quit": return null;
                    default: return "unknown command: " + words[0];
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is NullReferenceException)
            {
                return "cannot do \"" + line.Trim() + "\": " + e.Message;
            }
        }

        /// <summary>
        /// Invariant culture makes "1.5" read the same on any machine locale.
        /// </summary>
        static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }

        static string Frames(int count)
        {
            // Stops early once a quit is requested, so a long wait after a quit returns at once.
            for (int i = 0; i < count && !Runtime.QuitRequested; i++) Runtime.Frame();
            return "";
        }

        /// <summary>An object of the scene by name, active first; a name may carry spaces.</summary>
        public static GameObject Find(string name)
        {
            // Among objects with exactly this name, active ones sort first. OrderBy is stable, so
            // ties keep the order of Runtime.Objects.
            GameObject found = Runtime.Objects.Where(o => o.name == name).OrderBy(o => o.activeInHierarchy ? 0 : 1).FirstOrDefault();
            if (found == null) throw new ArgumentException("no object named " + name);
            return found;
        }

        /// <summary>move NAME X Y Z, or move NAME OTHER (to where OTHER is).</summary>
        static string Move(string rest)
        {
            string[] words = rest.Split(' ');
            float x, y, z;
            // The first form takes the last three words as coordinates. "move Player 0 -50 10"
            // puts Player at (0, -50, 10).
            if (words.Length >= 4 && float.TryParse(words[words.Length - 3], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                && float.TryParse(words[words.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out y)
                && float.TryParse(words[words.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out z))
            {
                Find(string.Join(" ", words.Take(words.Length - 3))).transform.position = new Vector3(x, y, z);
                return "";
            }
            // The second form tries each split point from the left, and the first split where both
            // halves name existing objects wins. "boat_moving player boat" splits after one word
            // into "boat_moving" and "player boat".
            for (int split = 1; split < words.Length; split++)
            {
                string name = string.Join(" ", words.Take(split)), other = string.Join(" ", words.Skip(split));
                if (Runtime.Objects.Any(o => o.name == name) && Runtime.Objects.Any(o => o.name == other))
                {
                    Find(name).transform.position = Find(other).transform.position;
                    return "";
                }
            }
            throw new ArgumentException("no such objects");
        }

        static string Where(string name)
        {
            // Uses the same active-first choice as Find, but reports a missing object instead of
            // throwing.
            GameObject found = Runtime.Objects.Where(o => o.name == name).OrderBy(o => o.activeInHierarchy ? 0 : 1).FirstOrDefault();
            // A missing name that the scene was built with has been destroyed, and any other
            // missing name was never there.
            if (found == null) return "  " + name + (Scenes.Built.Contains(name) ? ": destroyed" : ": not there");
            // Its scripts, each on or off.
            string scripts = string.Concat(Runtime.ScriptsOf(found).Select(b => "; " + b.GetType().Name + (b.enabled ? " on" : " off")));
            // Gives the position, whether the object is active in the hierarchy, and then its
            // scripts.
            return "  " + name + " at " + found.transform.position + (found.activeInHierarchy ? ", active" : ", inactive") + scripts;
        }
    }
}
