// The example's engine: it plays the Unity engine's part for the scripts in src/. It builds each
// scene's objects in code, as the scene's file would hold them, runs the frames, and turns typed
// commands into clicks, keys and the truck's moves.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// All of the engine's state is in static fields, so only one scene exists at a time, and Load,
/// Frame, Command and the tests all read and change the same scripts list, truck, marker and zone.
/// </summary>
public static class Engine
{
	/// <summary>
	/// Seconds of game time per frame; Wait turns seconds into frames with it, so 1 s is 50 frames.
	/// </summary>
	public const float FrameTime = 0.02f;
	/// <summary>
	/// Message includes non-public members so that private messages such as Update are found;
	/// Inspector takes only public members declared on the script's own type, so inherited ones
	/// like enabled are neither filled, shown nor clickable.
	/// </summary>
	const BindingFlags Message = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
	const BindingFlags Inspector = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;

	/// <summary>Lengths of the scripts' array fields, as set in the inspector.</summary>
	static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int> { { "Vehicle", 4 }, { "LevelLock", 19 } };

	/// <summary>The scene's scripts; the first is its menu, level or loading script.</summary>
	public static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
	/// <summary>
	/// Set only for level scenes and reset to null by every Load, so the menu and loading scenes
	/// have no truck, marker or zone.
	/// </summary>
	public static GameObject truck, marker;
	public static ContainerFinalCollider zone;
	/// <summary>
	/// Changed only by the enter and leave commands; while it is true, Frame sends OnTriggerStay to
	/// the zone every frame.
	/// </summary>
	public static bool truckInZone;

	/// <summary>Ends the scene on screen and builds scene <paramref name="index"/>.</summary>
	public static void Load (int index)
	{
		// Cleared before the old scene's OnDestroy and the new scene's Awake and Start, so a scene
		// asked for during those calls stays pending until the end of the next Frame: Load(21)
		// lets LoadingScript request its level, and one more frame builds it.
		Application.requestedLevel = -1;
		// Each outgoing script gets OnDestroy before the list is dropped; this is how the minimap
		// empties when a level is left.
		foreach (var script in scripts)
			Send (script, "OnDestroy");
		scripts.Clear ();
		truck = marker = null;
		zone = null;
		truckInZone = false;
		Application.loadedLevel = index;
		// Levels get two digits from the "00" format: 7 gives "07" and 12 gives "12".
		Application.loadedLevelName = index == 0 ? "MainMenu" : index == 21 ? "Loading" : index.ToString ("00");
		if (index == 0) {
			Add (new GameObject ("MainMenu"), typeof(MainMenuScript));
		} else if (index == 21) {
			Add (new GameObject ("Loading"), typeof(LoadingScript));
		} else {
			// Added first so that scripts[0] is the level script, which Click calls.
			var general = (General)Add (new GameObject ("GameManager"), typeof(General));
			truck = new GameObject ("Truck") { tag = "Player" };
			truck.AddComponent<RCC_CarControllerV3> ();
			truck.AddComponent<Collider> ();
			Add (truck, typeof(makeMapObject));
			var zoneObject = new GameObject ("LoadingZone");
			zoneObject.AddComponent<MeshRenderer> ();
			zone = (ContainerFinalCollider)Add (zoneObject, typeof(ContainerFinalCollider));
			// The zone shares General's camera objects, which Add has just filled. All of this
			// wiring is done before any Awake, as inspector values would be.
			zone.MainCamera = general.RccCamera;
			zone.SecondryCamera = general.SecondryCamera;
			zone.PlayerVehicle = truck;
			marker = new GameObject ("Marker");
			Add (marker, typeof(LockRotation));
		}
		// Every script gets Awake before any script gets Start.
		foreach (var script in scripts)
			Send (script, "Awake");
		foreach (var script in scripts)
			Send (script, "Start");
	}

	/// <summary>Adds the script and fills its public fields with fresh objects, as the inspector would.</summary>
	static Component Add (GameObject gameObject, Type type)
	{
		var script = (MonoBehaviour)gameObject.AddComponent (type);
		foreach (var field in type.GetFields (Inspector)) {
			if (field.FieldType.IsArray) {
				// Every public array field must be named in ArrayLengths; its elements are fresh
				// objects named by field and index, such as Vehicle0 to Vehicle3.
				var array = Array.CreateInstance (field.FieldType.GetElementType (), ArrayLengths [field.Name]);
				for (int i = 0; i < array.Length; i++)
					array.SetValue (Fresh (field.FieldType.GetElementType (), field.Name + i), i);
				field.SetValue (script, array);
			} else if (Fresh (field.FieldType, field.Name) is object value) {
				field.SetValue (script, value);
			}
		}
		scripts.Add (script);
		return script;
	}

	/// <summary>
	/// A GameObject field gets a new object named after the field, a component field gets that
	/// component on a new object of its own, and anything else gets null.
	/// </summary>
	static object Fresh (Type type, string name)
	{
		if (type == typeof(GameObject))
			return new GameObject (name);
		if (typeof(Component).IsAssignableFrom (type))
			return new GameObject (name).AddComponent (type);
		return null;
	}

	static void Send (Component script, string message, params object[] args)
	{
		// A script without the method is skipped; the args must match the method's parameters.
		script.GetType ().GetMethod (message, Message)?.Invoke (script, args);
	}

	/// <summary>Runs one frame, then switches to the scene asked for during it.</summary>
	public static void Frame ()
	{
		// Time.deltaTime is this value times timeScale, so with timeScale 0 the scripts' timers
		// stand still.
		Time.unscaledDeltaTime = FrameTime;
		// Sent before the scripts' Update, once per frame while the truck is in the zone.
		if (truckInZone)
			Send (zone, "OnTriggerStay", truck.GetComponent<Collider> ());
		// Only enabled scripts on active objects get Update, whereas Load sends Awake and Start to
		// every script.
		foreach (var script in scripts)
			if (script.enabled && script.gameObject.activeInHierarchy)
				Send (script, "Update");
		// Cleared after Update, so a key set by the escape command counts for one frame only.
		Input.keyDown = KeyCode.None;
		// The switch waits until every script has had its Update.
		if (Application.requestedLevel >= 0)
			Load (Application.requestedLevel);
	}

	public static void Wait (float seconds)
	{
		// Math.Round rounds halves to even: 2.5 s gives 125 frames, 0.02 s gives one, and 0.01 s
		// gives 0.5, which rounds to no frame at all.
		for (int frame = (int)Math.Round (seconds / FrameTime); frame > 0; frame--)
			Frame ();
	}

	/// <summary>Calls a public method of the scene's menu or level script, as an NGUI button does.</summary>
	public static void Click (string method)
	{
		// Only public parameterless methods declared on the scene's first script act as buttons; a
		// wrong name prints a line instead of throwing.
		var button = scripts [0].GetType ().GetMethod (method, Inspector, Type.EmptyTypes);
		if (button == null)
			Console.WriteLine ("No button " + method + " on " + scripts [0].GetType ().Name);
		else
			button.Invoke (scripts [0], null);
	}

	/// <summary>Carries out one typed command; false for quit.</summary>
	public static bool Command (string line)
	{
		// Runs of spaces collapse, so "  wait   2 " gives "wait" and "2".
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		float number = 0;
		// A number counts only as the second of exactly two words, and is read with a dot as the
		// decimal point whatever the machine's culture.
		bool hasNumber = words.Length == 2 && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		string command = words.Length == 0 ? "" : words [0];
		// Checked before the other commands, so a truck command in the menu or loading scene only
		// prints this.
		if (truck == null && (command == "speed" || command == "enter" || command == "leave")) {
			Console.WriteLine ("There is no truck in this scene");
		} else if (command == "click" && words.Length == 2) {
			Click (words [1]);
		} else if (command == "escape" && words.Length == 1) {
			Input.keyDown = KeyCode.Escape;
			// One frame runs at once so that GetKeyDown sees Escape during it.
			Frame ();
		} else if (command == "speed" && hasNumber) {
			truck.GetComponent<RCC_CarControllerV3> ().speed = number;
		} else if (command == "enter" && words.Length == 1) {
			// Only the flag changes; the zone gets OnTriggerStay from the following frames.
			truckInZone = true;
		} else if (command == "leave" && words.Length == 1) {
			truckInZone = false;
			// The exit message is sent at once, without running a frame.
			Send (zone, "OnTriggerExit", truck.GetComponent<Collider> ());
		} else if (command == "wait" && hasNumber) {
			Wait (number);
		} else if (command == "show" && words.Length == 1) {
			Show ();
		} else if (command == "quit" && words.Length == 1) {
			return false;
		} else if (command != "") {
			Console.WriteLine ("Unknown command: " + line.Trim ());
		}
		return true;
	}

	/// <summary>Prints the scene: each script's public fields, then the engine's state.</summary>
	public static void Show ()
	{
		Console.WriteLine ("Scene " + Application.loadedLevel + " \"" + Application.loadedLevelName + "\"");
		foreach (var script in scripts) {
			Console.WriteLine (script.GetType ().Name + " on " + script.gameObject.name + ":");
			// Adding Static also prints the script's public static fields.
			foreach (var field in script.GetType ().GetFields (Inspector | BindingFlags.Static))
				Console.WriteLine ("  " + field.Name + ": " + Describe (field.GetValue (script)));
		}
		Console.WriteLine ("Time.timeScale: " + Time.timeScale);
		Console.WriteLine ("RCC_Settings: useAccelerometerForSteering " + RCC_Settings.Instance.useAccelerometerForSteering
			+ ", useSteeringWheelForSteering " + RCC_Settings.Instance.useSteeringWheelForSteering);
		if (truck != null)
			Console.WriteLine ("Truck: speed " + truck.GetComponent<RCC_CarControllerV3> ().speed + (truckInZone ? ", in the loading zone" : ""));
		if (marker != null)
			Console.WriteLine ("Marker rotation: " + marker.transform.eulerAngles);
		// PlayerPrefs keeps its keys sorted, so they print in order.
		Console.WriteLine ("PlayerPrefs: " + string.Join (", ", PlayerPrefs.saved.Select (pref => pref.Key + " " + pref.Value)));
		Console.WriteLine ("Minimap: " + string.Join (", ", MinimapController.mapObjects.Select (mapObject => mapObject.owner.name)));
	}

	static string Describe (object value)
	{
		// UITweener, UILabel and UISprite are Behaviours, so they must be tested before the
		// Behaviour case, or they would print only as enabled or disabled.
		if (value is UITweener tween)
			return tween.playedForward ? "shown" : "hidden";
		if (value is UILabel label)
			return "\"" + label.text + "\" " + (label.enabled ? "shown" : "hidden");
		if (value is UISprite sprite)
			return (sprite.enabled ? "shown" : "hidden") + " (fill " + sprite.fillAmount + ")";
		if (value is Behaviour behaviour)
			return behaviour.enabled ? "enabled" : "disabled";
		if (value is GameObject gameObject)
			return gameObject.activeSelf ? "active" : "inactive";
		// Each element goes through Describe, giving for example "[active, inactive]".
		if (value is Array array)
			return "[" + string.Join (", ", array.Cast<object> ().Select (Describe)) + "]";
		return value == null ? "none" : value.ToString ();
	}
}
