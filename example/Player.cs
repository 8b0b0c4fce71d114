// Example host: plays the part of Unity's player, which is not here, for these scripts and no more: the
// scene table, loading a scene, and frames. `dotnet run` starts it; each line read is the next frame's input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

public static class Player
{
    /// <summary>
    /// Scripts are created, and receive each message, in the order listed here.
    /// </summary>
    public static Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>
    {
        { Constants.IN_GAME_SCENE, new[] { typeof(Constants), typeof(InGameUI), typeof(EscapeListener) } },
        { Constants.FAIL_SCENE, new[] { typeof(FailUI) } },
        { Constants.WIN_SCENE, new[] { typeof(SuccessUI) } },
        { Constants.CREDITS_SCENE, new[] { typeof(CreditsUI) } },
    };

    public static string scene;
    static List<MonoBehaviour> scripts;

    public static void LoadScene(string name)
    {
        scene = name;
        Time.timeSinceLevelLoad = 0;
        // Fresh instances on every load reset instance fields, while static fields such as
        // FailUI.timesFailed carry over.
        scripts = scenes[name].Select(type => (MonoBehaviour)Activator.CreateInstance(type)).ToList();
        foreach (Constants constants in scripts.OfType<Constants>())
        {
            // Set before Awake and Start are sent, so both already see a font.
            constants.font = new Font(); // a blank placeholder for the painted font
        }
        Send("Awake");
        Send("Start");
    }

    static void Send(string message)
    {
        foreach (MonoBehaviour script in scripts)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // NonPublic is included because these scripts declare their message methods private. A
            // script without the method is skipped.
            script.GetType().GetMethod(message, flags)?.Invoke(script, null);
        }
    }

    // Plays one frame and returns what it drew: the scene's name, then each text, buttons in brackets.
    public static string Frame(string input, float seconds)
    {
        Input.current = input;
        Time.smoothDeltaTime = seconds;
        Time.timeSinceLevelLoad += seconds;
        // Cleared first, so only a LoadLevel made during this frame switches scenes.
        Application.levelToLoad = null;
        GUI.drawn.Clear();
        Send("Update");
        Send("OnGUI");
        // Built before switching, so the output shows the scene that drew this frame. The next
        // scene's Awake and Start run right after.
        string shown = "== " + scene + "\n" + string.Join("\n", GUI.drawn.Select(d => d.button ? "[" + d.text + "]" : d.text));
        if (Application.levelToLoad != null)
        {
            LoadScene(Application.levelToLoad);
        }
        return shown;
    }

    public static void Main()
    {
        LoadScene(Constants.IN_GAME_SCENE);
        // Reading runs on another task so frames keep going with no input. A null line, at end of
        // input, ends the program.
        Task<string> line = Task.Run(Console.ReadLine);
        string printed = null;
        while (!Application.quitRequested)
        {
            string input = "";
            if (line.IsCompleted)
            {
                if (line.Result == null)
                {
                    return;
                }
                input = line.Result;
                line = Task.Run(Console.ReadLine);
            }
            // One thirtieth of a second per frame, matching the 33 ms sleep.
            string shown = Frame(input, 1f / 30);
            // Printed only when the frame's output changes, so idle frames stay quiet.
            if (shown != printed)
            {
                Console.WriteLine(printed = shown);
            }
            Thread.Sleep(33);
        }
    }
}
