// Unity engine stand-in (Unity is not rebuilt here): the camera; screen and world units are the same here.
namespace UnityEngine
{
	public class Camera
	{
		public static Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}
}
