// Unity engine stand-in (Unity is not rebuilt here): a sound device that prints what it plays.
using System;

namespace UnityEngine
{
	public class AudioSource : Component
	{
		public void Play()
		{
			Console.WriteLine("sound " + name);
		}

		public void Stop()
		{
			Console.WriteLine("sound " + name + " stopped");
		}
	}
}
