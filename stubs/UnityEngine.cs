// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI), which this machine lacks: not the
// engine, only the members the game's scripts call, and the engine's part that runs them on .NET:
// objects and their active state, Awake, OnEnable and OnDisable, frames with Start and Update,
// Invoke timers, clicks with OnMouseDown, and SendMessage. Engine drives it: the start and the
// tests step frames and give clicks through it, as the engine's own loop would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}
		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public static class Mathf {
		public static float Lerp (float a, float b, float t) {
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
		public static void LogWarning (object message) {
			Console.WriteLine ("Warning: " + message);
		}
	}

	/// <summary>
	/// Settings, kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
		public static int GetInt (string key) {
			return ints.GetValueOrDefault (key);
		}
		public static bool HasKey (string key) {
			return ints.ContainsKey (key);
		}
		public static void Save () {
		}
	}

	/// <summary>
	/// Scenes are not loaded: LoadLevel records the scene asked for, Quit that quitting was asked for.
	/// </summary>
	public static class Application {
		public static int loadedLevel;
		public static bool quitRequested;
		public static void LoadLevel (int index) {
			loadedLevel = index;
		}
		public static void Quit () {
			quitRequested = true;
		}
	}

	public static class Screen {
		public static readonly int width = 720, height = 1280;
		public static int sleepTimeout;
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Input {
		internal static bool mouseDown;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown (int button) {
			return button == 0 && mouseDown;
		}
	}

	public class Object {
		public string name;
		public static implicit operator bool (Object o) {
			return !(o is null);
		}
		public static void DontDestroyOnLoad (Object target) {
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;
		public Transform transform { get; }
		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add (this);
		}
		public GameObject gameObject {
			get { return this; }
		}
		public bool activeSelf {
			get { return active; }
		}
		public bool activeInHierarchy {
			get { return active && (!transform.parent || transform.parent.gameObject.activeInHierarchy); }
		}
		public void SetActive (bool value) {
			Engine.Change (() => active = value);
		}
		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			Engine.Change (() => components.Add (component));
			return component;
		}
		/// <summary>
		/// Calls the method by name on each script of this object, as animation events do.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour behaviour in GetScripts ())
				behaviour.Send (methodName);
		}
		internal List<MonoBehaviour> GetScripts () {
			return components.OfType<MonoBehaviour> ().ToList ();
		}
		public static GameObject Find (string name) {
			return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform {
			get { return gameObject.transform; }
		}
		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		Transform parentTransform;
		public Vector3 localPosition;
		public Transform parent {
			get { return parentTransform; }
			set { Engine.Change (() => parentTransform = value); }
		}
		public Vector3 position {
			get { return parent ? parent.position + localPosition : localPosition; }
			set { localPosition = parent ? value - parent.position : value; }
		}
	}

	public class Behaviour : Component {
		bool isEnabled = true;
		public bool enabled {
			get { return isEnabled; }
			set { Engine.Change (() => isEnabled = value); }
		}
		internal bool isLive {
			get { return isEnabled && gameObject.activeInHierarchy && Engine.objects.Contains (gameObject); }
		}
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;
		public void Invoke (string methodName, float time) {
			Engine.invokes.Add ((this, methodName, Engine.time + time));
		}
		internal void Send (string methodName) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}

	public class Camera : Behaviour {
		public float orthographicSize = 5f;
		public float aspect = (float) Screen.width / Screen.height;
		public static Camera main {
			get { return Engine.objects.Select (o => o.GetComponent<Camera> ()).FirstOrDefault (c => c && c.isLive); }
		}
		/// <summary>
		/// For an orthographic camera; z is the distance in front of the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return transform.position + new Vector3 ((position.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect, (position.y / Screen.height - 0.5f) * 2 * orthographicSize, position.z);
		}
		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 offset = position - transform.position;
			return new Vector3 ((offset.x / (2 * orthographicSize * aspect) + 0.5f) * Screen.width, (offset.y / (2 * orthographicSize) + 0.5f) * Screen.height, offset.z);
		}
	}

	/// <summary>
	/// A box of the given size around its object's position.
	/// </summary>
	public class Collider2D : Behaviour {
		public Vector3 size = new Vector3 (1, 1, 0);
		public bool OverlapPoint (Vector3 point) {
			Vector3 offset = point - transform.position;
			return Math.Abs (offset.x) <= size.x / 2 && Math.Abs (offset.y) <= size.y / 2;
		}
	}

	public class Animator : Behaviour {
	}

	public class AudioClip : Object {
	}

	public class Sprite : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public void Play () {
			isPlaying = true;
		}
		public void Stop () {
			isPlaying = false;
		}
	}

	/// <summary>
	/// The engine's loop, which the start and the tests drive in its place.
	/// </summary>
	public static class Engine {
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour behaviour, string methodName, double time)> invokes = new List<(MonoBehaviour, string, double)> ();
		internal static double time;
		static Vector3? click;

		static List<MonoBehaviour> LiveScripts () {
			return objects.ToList ().SelectMany (o => o.GetScripts ()).Where (b => b.isLive).ToList ();
		}

		/// <summary>
		/// Makes a change to the world, then sends OnDisable to the scripts it stopped and Awake (the
		/// first time) and OnEnable to those it started.
		/// </summary>
		internal static void Change (Action change) {
			List<MonoBehaviour> before = LiveScripts ();
			change ();
			List<MonoBehaviour> after = LiveScripts ();
			foreach (MonoBehaviour behaviour in before.Except (after).Where (b => !b.isLive))
				behaviour.Send ("OnDisable");
			foreach (MonoBehaviour behaviour in after.Except (before).Where (b => b.isLive)) {
				if (!behaviour.awoken) {
					behaviour.awoken = true;
					behaviour.Send ("Awake");
				}
				behaviour.Send ("OnEnable");
			}
		}

		/// <summary>
		/// One frame, the clock moved on by seconds: Start, the click's OnMouseDown, Update, then the
		/// Invoke calls that are due, whether or not their objects are still active.
		/// </summary>
		public static void Frame (float seconds) {
			time += seconds;
			foreach (MonoBehaviour behaviour in LiveScripts ().Where (b => !b.started && b.isLive)) {
				behaviour.started = true;
				behaviour.Send ("Start");
			}
			Input.mouseDown = click.HasValue;
			if (click.HasValue) {
				Input.mousePosition = click.Value;
				Vector3 point = Camera.main.ScreenToWorldPoint (click.Value);
				foreach (MonoBehaviour behaviour in LiveScripts ().Where (b => b.GetComponent<Collider2D> () is Collider2D collider && collider.OverlapPoint (point)))
					behaviour.Send ("OnMouseDown");
			}
			foreach (MonoBehaviour behaviour in LiveScripts ().Where (b => b.started && b.isLive))
				behaviour.Send ("Update");
			click = null;
			Input.mouseDown = false;
			foreach (var call in invokes.Where (c => c.time <= time).OrderBy (c => c.time).ToList ()) {
				invokes.Remove (call);
				call.behaviour.Send (call.methodName);
			}
		}

		/// <summary>
		/// Frames of a tenth of a second each, for the given time.
		/// </summary>
		public static void Run (float seconds) {
			for (int i = 0; i < Math.Round (seconds * 10); i++)
				Frame (0.1f);
		}

		/// <summary>
		/// A click at a screen point (the screen is 720 x 1280), seen during the next frame.
		/// </summary>
		public static void Click (Vector3 screenPoint) {
			click = screenPoint;
		}

		/// <summary>
		/// An empty world: every object gone (its scripts get OnDisable), no timers, clock and
		/// settings cleared.
		/// </summary>
		public static void Reset () {
			Change (objects.Clear);
			invokes.Clear ();
			time = 0;
			click = null;
			PlayerPrefs.ints.Clear ();
			Application.loadedLevel = 0;
			Application.quitRequested = false;
			Screen.sleepTimeout = 0;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text;
	}

	public class Image : Behaviour {
		public Sprite sprite;
	}
}
