// A plain stand-in for the Unity engine: only what the scripts and the example use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float f) => new Vector3 (a.x * f, a.y * f, a.z * f);
		public float magnitude => (float)System.Math.Sqrt (x * x + y * y + z * z);
		public override string ToString () => $"({x}, {y}, {z})";

		public static Vector3 MoveTowards (Vector3 from, Vector3 to, float maxStep)
		{
			Vector3 d = to - from;
			return d.magnitude <= maxStep ? to : to - d * (1 - maxStep / d.magnitude);
		}
	}

	public class Object {
		/// <summary>
		/// Null check only, unlike Unity, where destroyed objects are also false.
		/// </summary>
		public static implicit operator bool (Object o) => o != null;
	}

	public class GameObject : Object {

		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new List<Component> ();

		public GameObject ()
		{
			Engine.scene.Add (this);
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		/// <summary>
		/// Only sets the flag, unlike Unity, which also calls OnDisable or OnEnable.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class Transform : Component {

		/// <summary>
		/// A field here; Unity's position is a property returning a copy.
		/// </summary>
		public Vector3 position, eulerAngles;

		public void Rotate (float x, float y, float z)
		{
			eulerAngles.x += x;
			eulerAngles.y += y;
			eulerAngles.z += z;
		}
	}

	public class MonoBehaviour : Component {

		public bool enabled = true;
		internal bool started;
		internal Dictionary<string, IEnumerator> coroutines = new Dictionary<string, IEnumerator> ();

		/// <summary>
		/// Runs the body only from the next Engine.Step, unlike Unity, which starts it at once.
		/// </summary>
		public void StartCoroutine (string name) => coroutines [name] = (IEnumerator)Engine.Call (this, name);

		public void StopCoroutine (string name) => coroutines.Remove (name);
	}

	public class Collider : Component { }
	public class Rigidbody : Component { }

	public struct RaycastHit {
		public Collider collider;
	}

	public class AudioClip : Object {
		public string name;
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) => Debug.Log ("Sound " + clip.name);
	}

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) => this.seconds = seconds;
	}

	public static class Physics {

		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
		{
			hit = new RaycastHit ();
			foreach (GameObject g in Engine.scene) {
				Collider c = g.GetComponent<Collider> ();
				Vector3 v = g.transform.position - origin;
				float along = (v.x * direction.x + v.y * direction.y + v.z * direction.z) / direction.magnitude;
				// Every collider counts as a ball of radius 1 at its object's position, unlike
				// Unity's real collider shapes.
				if (c && g.activeSelf && along > 0 && along <= maxDistance && (v - direction * (along / direction.magnitude)).magnitude <= 1) {
					maxDistance = along;
					hit.collider = c;
				}
			}
			return hit.collider;
		}
	}

	public static class Time {
		public static float deltaTime, timeScale = 1;
	}

	public static class Mathf {
		public const float Infinity = float.PositiveInfinity;
	}

	public static class AudioListener {
		public static float volume;
	}

	public static class Debug {
		public static void Log (object message) => System.Console.WriteLine (message);
	}

	public static class Gizmos {
		public static void DrawLine (Vector3 a, Vector3 b) => Debug.Log ($"Line {a} to {b}");
	}

	public static class Random {
		static System.Random random = new System.Random ();
		public static int Range (int min, int max) => random.Next (min, max);
	}

	public static class Application {

		public static int loadedLevel;

		public static void LoadLevel (int level)
		{
			Engine.SendAll ("OnDisable");
			Engine.scene.Clear ();
			loadedLevel = level;
		}
	}

	public static class Engine {

		public static List<GameObject> scene = new List<GameObject> ();

		internal static object Call (object o, string name) =>
			o.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (o, null);

		public static void SendAll (string message)
		{
			foreach (GameObject g in scene)
				foreach (Component c in g.components)
					Call (c, message);
		}

		public static void Step (float dt)
		{
			Time.deltaTime = dt * Time.timeScale;
			foreach (GameObject g in scene)
				foreach (Component c in g.components) {
					if (!g.activeSelf || !(c is MonoBehaviour b) || !b.enabled)
						continue;
					if (!b.started) {
						b.started = true;
						Call (b, "Start");
					}
					Call (b, "FixedUpdate");
					Call (b, "Update");
					foreach (IEnumerator e in b.coroutines.Values)
						if (!(e.Current is WaitForSeconds w && (w.seconds -= Time.deltaTime) > 0))
							e.MoveNext ();
				}
		}
	}
}

namespace UnityEngine.UI { }
