// Unity engine stand-in (Unity is not rebuilt here): particles that print when they play.
using System;

namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public void Play()
		{
			Console.WriteLine("particles " + name);
		}

		public void Stop()
		{
			Console.WriteLine("particles " + name + " stopped");
		}
	}
}
