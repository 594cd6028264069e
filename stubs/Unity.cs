// Stand-in for the Unity engine (UnityEngine): only the members that the scripts and the example
// call. Scenes are not loaded here: LoadLevel and LoadScene record the scene asked for, and the
// example builds it. Quit, OpenURL, the quality level and Debug.Log print a line (Debug.Log
// collapses a message repeated frame after frame, as the console's Collapse does).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name, tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name = "New Game Object")
		{
			this.name = name;
			transform = (Transform)AddComponent (typeof(Transform));
		}

		public bool activeInHierarchy { get { return activeSelf; } }

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent (Type type)
		{
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (var component in components)
				if (component is T found)
					return found;
			return null;
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour { }

	public class Canvas : Behaviour { }

	public class Collider : Component { }

	public class MeshRenderer : Behaviour { }

	public struct Vector3
	{
		public float x, y, z;

		public override string ToString ()
		{
			return string.Format ("({0}, {1}, {2})", x, y, z);
		}
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		/// <summary>Adds the angles in degrees, kept within 0-360 as Unity reports them.</summary>
		public void Rotate (float x, float y, float z)
		{
			eulerAngles.x = Wrap (eulerAngles.x + x);
			eulerAngles.y = Wrap (eulerAngles.y + y);
			eulerAngles.z = Wrap (eulerAngles.z + z);
		}

		static float Wrap (float angle)
		{
			return ((angle % 360) + 360) % 360;
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute { }

	public static class Time
	{
		/// <summary>The frame's real length, set by the engine each frame.</summary>
		public static float unscaledDeltaTime;
		public static float timeScale = 1;
		public static float deltaTime { get { return unscaledDeltaTime * timeScale; } }
	}

	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, int> saved = new SortedDictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			return saved.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			saved [key] = value;
		}

		public static void DeleteAll ()
		{
			saved.Clear ();
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		/// <summary>The key that went down this frame, set by the engine.</summary>
		public static KeyCode keyDown;

		public static bool GetKeyDown (KeyCode key)
		{
			return key != KeyCode.None && key == keyDown;
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName = "";
		/// <summary>The scene asked for this frame, or -1; the engine switches to it.</summary>
		public static int requestedLevel = -1;

		public static void LoadLevel (int index)
		{
			requestedLevel = index;
		}

		public static void Quit ()
		{
			Console.WriteLine ("Application.Quit");
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("Application.OpenURL " + url);
		}
	}

	public static class QualitySettings
	{
		static int level;

		public static int GetQualityLevel ()
		{
			return level;
		}

		public static void SetQualityLevel (int index)
		{
			level = index;
			Console.WriteLine ("Quality level " + index);
		}
	}

	public static class Debug
	{
		static string last;

		/// <summary>Prints the message, collapsing a run of the same message into its first line.</summary>
		public static void Log (object message)
		{
			string text = Convert.ToString (message);
			if (text != last)
				Console.WriteLine (text);
			last = text;
		}
	}

	public static class Mathf
	{
		public static float Floor (float f)
		{
			return (float)Math.Floor (f);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (int sceneBuildIndex)
		{
			Application.LoadLevel (sceneBuildIndex);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour { }
}
