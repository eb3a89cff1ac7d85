// Unity engine stand-in (Unity is not rebuilt here): the screen orientation the game holds.
namespace UnityEngine
{
	public enum ScreenOrientation
	{
		LandscapeLeft
	}
}
