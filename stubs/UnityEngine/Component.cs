// Unity engine stand-in (Unity is not rebuilt here): a part of a GameObject.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}
}
