// Unity engine stand-in (Unity is not rebuilt here): the player loop, the host's part. Frames of a fixed 1/30 s
// of game time that never sleep, level loads, and the input a user gives: taps, drags and the back key.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Player
	{
		// Makes level n's objects, as a built scene would (the start sets it).
		public static Action<int> loadLevel;
		public static bool quit;
		internal static int level = -1;

		public static void Load(int index)
		{
			GameObject.all.Clear();
			Console.WriteLine("load level " + index);
			loadLevel(index);
		}

		// Start once before the first Update, the input of this frame, Update, the Invokes that are due, then the
		// tweens (LateUpdate).
		public static void Frame(Action input = null)
		{
			Time.frameCount++;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (!behaviour.enabled || behaviour.started) continue;
				behaviour.started = true;
				behaviour.Receive("Start");
			}
			if (input != null) input();
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.enabled && behaviour.started) behaviour.Receive("Update");
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.CallInvokes();
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.enabled) behaviour.Receive("LateUpdate");
			Input.escape = false;
			if (level < 0) return;
			int index = level;
			level = -1;
			Load(index);
		}

		// The behaviours of this moment, less any that an earlier one removes.
		static IEnumerable<MonoBehaviour> Behaviours()
		{
			foreach (MonoBehaviour behaviour in GameObject.all.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
				if (behaviour.gameObject.components.Contains(behaviour)) yield return behaviour;
		}

		public static void Tap(string name)
		{
			GameObject tapped = GameObject.Find(name);
			Frame(() =>
			{
				tapped.Receive("OnMouseDown");
				tapped.Receive("OnMouseUp");
			});
		}

		// The pointer moves from the object to the point over ten frames.
		public static void Drag(string name, Vector3 point)
		{
			GameObject dragged = GameObject.Find(name);
			Vector3 start = dragged.transform.position;
			Input.mousePosition = start;
			Frame(() => dragged.Receive("OnMouseDown"));
			for (int i = 1; i <= 10; i++)
			{
				Input.mousePosition = start + (point - start) * (i / 10f);
				Frame(() => dragged.Receive("OnMouseDrag"));
			}
			Frame(() => dragged.Receive("OnMouseUp"));
		}

		// The device back key (Escape), let go for one frame.
		public static void Back()
		{
			Frame(() => Input.escape = true);
		}

		public static void Wait(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds / Time.deltaTime) && !quit; i++) Frame();
		}
	}
}
