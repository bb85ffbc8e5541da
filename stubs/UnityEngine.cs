// Stand-in for the Unity engine: the members that are called, and a frame loop of 0.02 s.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component {
		// The first step runs at once, the rest in the frame loop.
		public void StartCoroutine (IEnumerator e) {
			if (e.MoveNext ())
				Engine.running.Add (e);
		}

		// The script's own life: Start in its first frame, then Update in every frame.
		internal IEnumerator Life () {
			if (Call ("Start") is IEnumerator e)
				StartCoroutine (e);
			for (;;) {
				Call ("Update");
				yield return null;
			}
		}

		object Call (string name) {
			return GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public class GameObject {
		List<Component> parts = new ();

		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool on) { activeSelf = on; }

		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			parts.Add (c);
			if (c is MonoBehaviour m)
				Engine.running.Add (m.Life ());
			return c;
		}

		public T GetComponent<T> () { return parts.OfType<T> ().FirstOrDefault (); }
	}

	public class AudioClip { }

	public class AudioSource : Component { public void PlayOneShot (AudioClip clip) { } }

	public class Collider : Component { public bool isTrigger; }

	public class WaitForSeconds {
		internal float end;

		public WaitForSeconds (float seconds) { end = Engine.time + seconds; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();

		public static int GetInt (string key) { return ints.GetValueOrDefault (key); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}

	public static class Application {
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name) { loadedLevelName = name; }
	}

	public static class Engine {
		internal static float time;
		internal static List<IEnumerator> running = new ();

		// Plays frames for the given seconds, stepping each coroutine whose wait is over.
		public static void Run (float seconds) {
			for (float end = time + seconds - .01f; time < end; time += .02f)
				foreach (var e in running.ToArray ())
					if (!(e.Current is WaitForSeconds w && w.end > time) && !e.MoveNext ())
						running.Remove (e);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}
