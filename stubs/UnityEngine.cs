// Stand-in for the Unity engine: the members that src/ calls, and a frame loop that calls the scripts as the Unity player does.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

// Unity's Vector3 is System.Numerics' here, with down added.
public static class Vector3Directions {
	extension (Vector3) {
		public static Vector3 down => -Vector3.UnitY;
	}
}

public record struct Color (float r, float g, float b, float a) {
	public static Color yellow = new Color (1, 0.92f, 0.016f, 1);
}

public enum KeyCode { None, Escape }

public static class Input {
	internal static KeyCode key;
	public static bool GetKeyDown (KeyCode code) => code == key;
}

public static class SleepTimeout {
	public const int NeverSleep = -1;
}

public static class Time {
	public static float deltaTime = 0.125f;
}

public static class Screen {
	public static int sleepTimeout;
}

public class WaitForSeconds {
	internal float until;
	public WaitForSeconds (float seconds) { until = Application.time + seconds; }
}

public class Transform {
	public Vector3 position;

	public void RotateAround (Vector3 point, Vector3 axis, float angle) {
		// Only the position turns in this stub, whereas Unity's RotateAround also turns the
		// transform's rotation.
		position = Vector3.Transform (position - point, System.Numerics.Quaternion.CreateFromAxisAngle (axis, angle * MathF.PI / 180)) + point;
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
}

public class Material {
	public Color color = new Color (1, 1, 1, 1);
}

public class Renderer : Component {
	public Material material = new ();
}

public class AudioSource : Component {
	public int plays;
	public void Play () { plays++; }
}

public class MonoBehaviour : Component {
	// Runs to the first yield; each frame resumes it when no longer waiting.
	public void StartCoroutine (IEnumerator routine) {
		if (routine.MoveNext ()) Application.coroutines.Add (routine);
	}
}

public class GameObject {
	public string name;
	internal bool started;
	public Transform transform = new ();
	List<Component> components = new ();

	public GameObject (string name) {
		this.name = name;
		Application.objects.Add (this);
	}

	public void AddComponent (Type type) {
		// AddComponent returns nothing in this stub, unlike Unity, which returns the new
		// component.
		var component = (Component) Activator.CreateInstance (type);
		component.gameObject = this;
		components.Add (component);
	}

	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

	public void SendMessage (string method) {
		// A message that no script defines is skipped silently here, whereas Unity by default logs
		// an error for a message with no receiver.
		foreach (var script in components.OfType<MonoBehaviour> ()) script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (script, null);
	}
}

public static class Application {
	public static List<string> scenes = new ();
	public static List<GameObject> objects = new ();
	internal static List<IEnumerator> coroutines = new ();
	public static int loadedLevel;
	public static string loadedLevelName => scenes.ElementAtOrDefault (loadedLevel);
	public static bool quit;
	public static float time;
	static int pending = -1;

	// Loads at the end of the frame; the last one asked for wins.
	public static void LoadLevel (int index) { Pend (index, index); }
	public static void LoadLevel (string name) { Pend (scenes.IndexOf (name), name); }

	static void Pend (int index, object scene) {
		if (index >= 0 && index < scenes.Count) pending = index;
		else Console.WriteLine ("Scene " + scene + " is not in the build list");
	}

	// Destroys the objects of the scene before, and so their coroutines.
	public static void Load (int index) {
		loadedLevel = index;
		objects.Clear ();
		coroutines.Clear ();
		pending = -1;
	}

	public static void Quit () { quit = true; }

	// One frame of 0.125 s game time.
	public static void Frame (KeyCode key = KeyCode.None, GameObject pressed = null, string message = null) {
		Input.key = key;
		foreach (var o in objects.Where (o => !o.started)) {
			o.started = true;
			o.SendMessage ("Start");
		}
		pressed?.SendMessage (message);
		objects.ForEach (o => o.SendMessage ("Update"));
		coroutines.RemoveAll (r => !(r.Current is WaitForSeconds w && w.until > time) && !r.MoveNext ());
		time += Time.deltaTime;
		if (pending >= 0) Load (pending);
	}
}
