/*
 * Applies the command-line flags, builds the scene and advances Host as a "wait 2" command would.
 * It then feeds each standard-input line to Commands.Run and prints any non-empty reply. It stops
 * once Commands.Left is set, or at end of input after a final quit.
 */
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--development")
            {
                Debug.isDebugBuild = true;
            }
            else if (args[i] == "--data" && i + 1 < args.Length)
            {
                Application.persistentDataPath = args[++i];
            }
        }
        GameScene.Build();
        Host.Run(2f);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string output = Commands.Run(line);
            if (output.Length > 0)
            {
                Console.WriteLine(output);
            }
            if (Commands.Left)
            {
                return;
            }
        }
        Commands.Run("quit");
    }
}
