// Unity engine stand-in (Unity is not rebuilt here): the device's screen settings.
namespace UnityEngine
{
	public static class Screen
	{
		public static bool fullScreen;
		public static ScreenOrientation orientation;
	}
}
