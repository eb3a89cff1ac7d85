// The start: does the Unity player's part for this game and no more. It holds the build order and the buttons
// each level's scene holds, loads level 0 and reads typed commands, one a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	// The build order, as the scripts' Application.LoadLevel calls use it.
	static readonly Type[] levels = { typeof(mainmenu), typeof(scene1), typeof(scene2), typeof(scene3), typeof(scene4), typeof(scene5) };

	// The tk2dButtons of each level's scene; a button's message is its name but where an arrow gives it.
	static readonly string[] wash = { "t>toti", "olid", "gol", "lid", "plus", "minus", "ok", "on", "off", "gol2", "next>play" };
	static readonly string[][] buttons =
	{
		new[] { "play", "rate", "no", "yes" },
		new[] { "next>play" },
		wash,
		wash,
		new[] { "next>play" },
		new[] { "d1", "d2", "rate>rateUs", "home", "replay" },
	};

	public static void Main()
	{
		Start();
		string line;
		while (!Player.quit && (line = Console.ReadLine()) != null) Command(line);
	}

	public static void Start()
	{
		Player.loadLevel = Load;
		Player.quit = false;
		Player.Load(0);
	}

	// Puts the level's script on a new object and makes its buttons, whose messages go to that object.
	static void Load(int level)
	{
		GameObject script = new GameObject(levels[level].Name);
		script.AddComponent(levels[level]);
		foreach (string button in buttons[level])
		{
			string[] names = button.Split('>');
			tk2dButton tk2d = GameObject.Find(names[0]).AddComponent<tk2dButton>();
			tk2d.targetObject = script;
			tk2d.messageName = names[names.Length - 1];
		}
	}

	public static void Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length == 0 ? "" : words[0] + " " + words.Length;
		float x = 0, y = 0;
		if (command == "tap 2") Player.Tap(words[1]);
		else if (command == "drag 3") Player.Drag(words[1], GameObject.Find(words[2]).transform.position);
		else if (command == "drag 4" && Number(words[2], out x) && Number(words[3], out y)) Player.Drag(words[1], new Vector3(x, y, 0));
		else if (command == "back 1") Player.Back();
		else if (command == "wait 2" && Number(words[1], out x)) Player.Wait(x);
		else if (command == "show 2") Show(GameObject.Find(words[1]));
		else Console.WriteLine("commands: tap NAME | drag NAME TARGET | drag NAME X Y | back | wait SECONDS | show NAME");
	}

	static bool Number(string word, out float number)
	{
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
	}

	static void Show(GameObject shown)
	{
		Transform transform = shown.transform;
		tk2dButton button = shown.GetComponents<tk2dButton>().FirstOrDefault();
		Console.WriteLine(shown.name + " position " + transform.position + " rotation " + transform.eulerAngles + " scale " + transform.localScale
			+ " alpha " + shown.GetComponent<tk2dSprite>().color.a.ToString(CultureInfo.InvariantCulture) + (button == null ? "" : button.enabled ? " on" : " off"));
	}
}
