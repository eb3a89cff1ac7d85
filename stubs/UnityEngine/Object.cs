// Unity engine stand-in (Unity is not rebuilt here): the base of all that a scene holds.
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj)
		{
			Component component = (Component)obj;
			component.gameObject.components.Remove(component);
		}

		public static T FindObjectOfType<T>() where T : Component
		{
			return GameObject.all.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
		}
	}
}
