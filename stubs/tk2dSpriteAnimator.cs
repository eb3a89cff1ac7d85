// 2D Toolkit replacement (no registry here serves it): a sprite animation that prints when it plays.
using System;
using UnityEngine;

public class tk2dSpriteAnimator : Component
{
	public void Play()
	{
		Console.WriteLine("animation " + name);
	}

	public void Stop()
	{
		Console.WriteLine("animation " + name + " stopped");
	}
}
