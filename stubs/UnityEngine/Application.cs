// Unity engine stand-in (Unity is not rebuilt here): level loads and quitting.
using System;

namespace UnityEngine
{
	public static class Application
	{
		// Takes effect at the end of the frame, as in Unity.
		public static void LoadLevel(int index)
		{
			Player.level = index;
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			Player.quit = true;
		}
	}
}
