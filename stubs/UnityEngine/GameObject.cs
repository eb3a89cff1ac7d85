// Unity engine stand-in (Unity is not rebuilt here): an object of the current level.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		// Engine scenes are not written: an object is a blank placeholder, made the first time the level asks for it.
		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(o => o.name == name) ?? new GameObject(name);
		}

		public T GetComponent<T>() where T : Component, new()
		{
			return components.OfType<T>().FirstOrDefault() ?? AddComponent<T>();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			if (!Receive(methodName)) Console.WriteLine("SendMessage " + methodName + " has no receiver!");
		}

		// Calls the method on each behaviour of the object, in the order they were added.
		internal bool Receive(string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
				received |= behaviour.Receive(methodName);
			return received;
		}
	}
}
