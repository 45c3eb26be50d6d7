// Plain stand-in for the Unity engine, with only what the button script calls. It runs no scenes
// and draws nothing: it keeps the loaded scene's name and the saved ints, and prints what the
// engine would do, one line each: "LoadLevel <name>", "OpenURL <url>", "Quit".
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI {}

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
	}

	public class Transform
	{
		public GameObject gameObject;
		public string name { get { return gameObject.name; } }
	}

	public class MonoBehaviour
	{
		public readonly GameObject gameObject = new GameObject ();
		public Transform transform { get { return new Transform { gameObject = gameObject }; } }

		// The engine calls a script's Start, Update and OnMouseDown by name, though they are private.
		public void SendMessage (string methodName)
		{
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}

		// A key never saved reads 0.
		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			Console.WriteLine ("LoadLevel " + name);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit ()
		{
			Console.WriteLine ("Quit");
		}
	}
}
