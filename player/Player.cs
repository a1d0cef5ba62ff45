/*
 * The start: does the engine's part for the app's scripts. It loads scene 0, then after each line of
 * standard input runs half a second of frames and prints the screen. A number presses that button,
 * `esc` presses the back key and an empty line only waits. It ends on Application.Quit or at the end
 * of its input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    const float frameTime = 0.02f;
    const int framesPerStep = 25;

    public static void Main()
    {
        Start();
        Console.Write(Screen());
        string line;
        while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
        {
            Enter(line);
            if (!Engine.quitRequested)
                Console.Write(Screen());
        }
    }

    public static void Start()
    {
        Engine.quitRequested = false;
        Engine.sceneLoader = Scenes.Build;
        Application.LoadLevel(0);
        Run();
    }

    public static void Enter(string line)
    {
        line = line.Trim();
        List<Button> buttons = Buttons();
        if (line == "esc")
            Engine.PressKey(KeyCode.Escape);
        else if (int.TryParse(line, out int number) && number >= 1 && number <= buttons.Count)
            buttons[number - 1].Press();
        else if (line != "")
            Console.WriteLine("No button " + line);
        Run();
    }

    /// <summary>The scene's number, then each active Text and each button, numbered from 1, in order.</summary>
    public static string Screen()
    {
        var screen = new StringBuilder("-- scene " + Application.loadedLevel + " --\n");
        int number = 0;
        foreach (Component shown in Shown())
            screen.AppendLine(shown is Button button ? ++number + ". " + Label(button) : ((Text)shown).text);
        return screen.ToString();
    }

    public static List<Button> Buttons()
    {
        return Shown().OfType<Button>().ToList();
    }

    /// <summary>A button's label is the Text of its first child.</summary>
    public static string Label(Button button)
    {
        return button.transform.GetChild(0).GetComponent<Text>().text;
    }

    static void Run()
    {
        for (int i = 0; i < framesPerStep && !Engine.quitRequested; i++)
            Engine.Frame(frameTime);
    }

    static IEnumerable<Component> Shown()
    {
        return Engine.sceneRoots.SelectMany(root => Shown(root.transform)).ToList();
    }

    static IEnumerable<Component> Shown(Transform transform)
    {
        if (!transform.gameObject.activeSelf)
            return Enumerable.Empty<Component>();
        Button button = transform.GetComponent<Button>();
        if (button != null)
            return new Component[] { button };
        IEnumerable<Component> shown = transform.GetComponent<Text>() is Text text ? new Component[] { text } : Enumerable.Empty<Component>();
        for (int i = 0; i < transform.childCount; i++)
            shown = shown.Concat(Shown(transform.GetChild(i)));
        return shown;
    }
}
