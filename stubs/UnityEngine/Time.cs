// Unity engine stand-in (Unity is not rebuilt here): game time, in fixed frames of 1/30 s.
namespace UnityEngine
{
	public static class Time
	{
		public static readonly float deltaTime = 1f / 30;
		public static int frameCount;
	}
}
