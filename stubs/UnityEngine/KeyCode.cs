// Unity engine stand-in (Unity is not rebuilt here): the key the game reads, the device back key.
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape
	}
}
