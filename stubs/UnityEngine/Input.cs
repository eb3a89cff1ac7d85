// Unity engine stand-in (Unity is not rebuilt here): the pointer and the back key, set by the player loop.
namespace UnityEngine
{
	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool escape;

		public static bool GetKeyUp(KeyCode key)
		{
			return key == KeyCode.Escape && escape;
		}
	}
}
