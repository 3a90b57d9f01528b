// The example host: Unity's part for the game's scripts. It loads scene 0 with the chosen menu,
// reads typed commands (see Commands) and prints what the game does, with the game time.
using System;
using UnityEngine;

namespace Play
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string last = null;
            int repeats = 0;
            Action flush = () => { if (repeats > 0) Console.WriteLine("        (the line above {0} more times)", repeats); repeats = 0; };
            // A line repeated frame after frame is folded into one with a count.
            Runtime.Output = line =>
            {
                if (line == last) { repeats++; return; }
                flush();
                last = line;
                Console.WriteLine("{0,7:0.00}  {1}", Runtime.RealTime, line);
            };
            Scenes.Start(args.Length > 0 ? args[0] : "Menu", null);
            Console.WriteLine("Scene 0: {0}. Commands: wait S, frames N, click X Y, key NAME, fire1, fire2, aim NAME, move NAME X Y Z, move NAME OTHER, where NAME, gui, prefs, quit", args.Length > 0 ? args[0] : "Menu");
            string command;
            while (!Runtime.QuitRequested && (command = Console.ReadLine()) != null)
            {
                string answer = Commands.Run(command);
                flush();
                last = null;
                if (answer == null) break;
                if (answer != "") Console.WriteLine(answer);
            }
        }
    }
}
