// Unity engine stand-in (Unity is not rebuilt here): where an object is. A parent's rotation and scale
// are not applied to its children.
namespace UnityEngine
{
	public class Transform : Component
	{
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		// Setting the parent keeps the world position, as in Unity.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}
	}
}
