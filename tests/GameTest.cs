using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game afresh through the start's own build order and buttons, drives it with the start's typed
/// commands, and reads what the player would see.
/// </summary>
public abstract class GameTest
{
	readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		Console.SetOut(output);
		GameManager.Instance = new GameManager();
		Program.Start();
	}

	protected string Printed
	{
		get { return output.ToString(); }
	}

	protected static void Run(params string[] commands)
	{
		foreach (string command in commands) Program.Command(command);
	}

	// Loads a level as the scripts' Application.LoadLevel does.
	protected static void Level(int level)
	{
		Application.LoadLevel(level);
		Player.Frame();
	}

	protected static Transform At(string name)
	{
		return GameObject.Find(name).transform;
	}

	protected static void AssertAt(string name, float x, float y)
	{
		Assert.Equal(x, At(name).position.x, 3);
		Assert.Equal(y, At(name).position.y, 3);
	}

	protected static bool On(string button)
	{
		return GameObject.Find(button).GetComponent<tk2dButton>().enabled;
	}

	// Taps a button that the step before must have turned on.
	protected static void Press(string button)
	{
		Assert.True(On(button), button + " is off");
		Run("tap " + button);
	}
}
