using System;
using Destiny.Game;
using UnityEngine;

// Does Unity's part: loads the first scene (built here in code) and runs the player loop for some frames.
public static class Program
{
    public const int Frames = 5;

    public static void LoadFirstScene()
    {
        LocalCache.ServerIP = "127.0.0.1";
        LocalCache.ServerWebPort = int.Parse(Environment.GetEnvironmentVariable("DESTINY_SERVER_WEB_PORT") ?? "80");
        GameObject listener = new GameObject("ClientListener");
        listener.AddComponent<ClientListener>();
        listener.AddComponent<SDK>();
        new GameObject("FirstLoad").AddComponent<FirstLoad>();
        LoadManager.loadedLevelName = "FirstLoad";
    }

    public static int Main()
    {
        LoadFirstScene();
        PlayerLoop.Run(Frames);
        return 0;
    }
}
