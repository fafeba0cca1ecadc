// Stand-in for the Unity engine, not Unity itself: only the members that the game's scripts call,
// and the least the host's part needs (objects with child objects, AddComponent calling Awake,
// SendMessage to call Start, a press on a Button). Scenes are not written: LoadScene only prints.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		// With no scenes to unload, nothing is destroyed here.
		public static void DontDestroyOnLoad(Object target) { }

		// Destroys a GameObject: its components are dropped, so they are found no more.
		public static void Destroy(Object obj)
		{
			(obj as GameObject)?.components.Clear();
		}
	}

	public class GameObject : Object
	{
		public string name;
		public List<GameObject> children = new List<GameObject>();
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return components.OfType<T>().Concat(children.SelectMany(child => child.GetComponentsInChildren<T>(includeInactive))).ToArray();
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				Call(component, methodName);
			}
		}

		static void Call(Component component, string methodName)
		{
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return gameObject.GetComponentsInChildren<T>(includeInactive);
		}
	}

	public class MonoBehaviour : Component { }

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static string persistentDataPath => Directory.GetCurrentDirectory();
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Console.WriteLine("LoadScene: " + sceneName);
		}
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public bool interactable = true;
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		// A click: as in Unity, a button that is not interactable does nothing.
		public void Press()
		{
			if (interactable)
			{
				onClick.Invoke();
			}
		}

		public class ButtonClickedEvent
		{
			Action listeners;

			public void AddListener(Action call)
			{
				listeners += call;
			}

			public void Invoke()
			{
				listeners?.Invoke();
			}
		}
	}
}
