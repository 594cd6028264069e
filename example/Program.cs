// Starts the game on scene 0. Engine plays the Unity engine's part; each line typed is a command.
using System;

Console.WriteLine ("Commands: click METHOD, escape, speed N, enter, leave, wait SECONDS, show, quit");
Engine.Load (0);
string line;
while ((line = Console.ReadLine ()) != null && Engine.Command (line)) {
}
