// A plain stand-in for the Unity engine. No engine loop: a coroutine runs through at once, each yield a 0.02 s frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// This stub only checks for null. Unity's operator also gives false for a destroyed
		/// object.
		/// </summary>
		public static implicit operator bool (Object o) => o is not null;
	}

	public class GameObject : Object
	{
		public string name;
		public bool active = true;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T { gameObject = this };
			Component.all.Add (component);
			typeof (T).GetMethod ("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (component, null);
			return component;
		}

		public T GetComponent<T> () where T : Component => transform.GetComponent<T> ();

		public T GetComponentInChildren<T> () where T : Component => transform.GetComponentInChildren<T> ();

		public static GameObject Find (string name) => Component.all.Find (c => c.gameObject.name == name)?.gameObject;
	}

	public class Component : Object
	{
		internal static List<Component> all = new List<Component> ();
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () where T : Component =>
			all.OfType<T> ().FirstOrDefault (c => c.gameObject == gameObject);

		/// <summary>
		/// Looks only at the object and its direct children, inactive ones included. Unity searches
		/// every descendant and skips inactive ones by default.
		/// </summary>
		public T GetComponentInChildren<T> () where T : Component =>
			all.OfType<T> ().FirstOrDefault (c => c.gameObject == gameObject || c.transform.parent == transform);
	}

	public class MonoBehaviour : Component
	{
		public bool enabled = true;

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			while (routine.MoveNext ())
				Time.realtimeSinceStartup += 0.02f;
			return null;
		}

		public static void print (object message) => System.Console.WriteLine (message);
	}

	public class Coroutine { }

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
	}

	public struct Vector3
	{
		public static Vector3 zero;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Renderer : Component { }

	public class Collider : Component { }

	public class AudioSource : Component
	{
		public float volume = 1;

		public void Play () => MonoBehaviour.print ($"{gameObject.name} plays at volume {volume}");
	}

	public static class Time
	{
		public static float timeScale = 1, realtimeSinceStartup;
	}
}
