using System;
using UnityEngine;

// Starts the game from a terminal: the save is PlayerPrefs.txt in the working folder.
Game.Launch("PlayerPrefs.txt");
Console.WriteLine(Game.Run("show"));
string line;
while (!FrameLoop.QuitRequested && (line = Console.ReadLine()) != null)
{
    if (Console.IsInputRedirected) Console.WriteLine("> " + line);
    Console.WriteLine(Game.Run(line));
}
