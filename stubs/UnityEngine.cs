// Stand-in for the Unity engine, which cannot run here: the members that the game's scripts call,
// and the engine's loop, of which Engine.Frame runs one frame. GUI.drawn keeps the colour last drawn
// in the frame, and Application.OpenURL prints the page that the device would open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
#pragma warning disable 660, 661
	public class Object
	{
		internal bool destroyed;

		// Destroys the object now, or t seconds from now; then it equals null.
		public static void Destroy (Object obj, float t = 0)
		{
			if (t > 0)
				Engine.destroyAt[obj] = Time.time + t;
			else
				obj.Remove ();
		}

		public static void DontDestroyOnLoad (Object target)
		{
			(target as GameObject ?? ((Component)target).gameObject).kept = true;
		}

		internal virtual void Remove ()
		{
			destroyed = true;
		}

		static bool Alive (Object obj)
		{
			return (object)obj != null && !obj.destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			return Alive (a) || Alive (b) ? ReferenceEquals (a, b) : true;
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Transform
	{
		public Vector3 localPosition;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class GameObject : Object
	{
		internal bool kept;
		readonly List<Component> components = new List<Component> ();
		public readonly Transform transform = new Transform ();
		public bool activeSelf { get; private set; } = true;

		public GameObject ()
		{
			Engine.objects.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null)
			{
				Engine.behaviours.Add (behaviour);
				behaviour.Send ("Awake");
			}
			return component;
		}

		internal override void Remove ()
		{
			base.Remove ();
			components.ForEach (component => component.Remove ());
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
		internal readonly List<IEnumerator> coroutines = new List<IEnumerator> ();

		// Runs the routine to its first yield; each frame goes on with it.
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				coroutines.Add (routine);
		}

		// Calls a message method such as Update, private or in a base class too.
		internal void Send (string message)
		{
			for (Type type = GetType (); type != typeof (MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethod (message, BindingFlags.Instance | BindingFlags.Public |
					BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null);
					return;
				}
			}
		}
	}

	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static readonly Dictionary<Object, float> destroyAt = new Dictionary<Object, float> ();

		// Runs one frame: the destroys that are due, Start for new components, then Update, the
		// coroutines and OnGUI of every live one.
		public static void Frame (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (Object due in destroyAt.Keys.Where (due => destroyAt[due] <= Time.time).ToList ())
			{
				destroyAt.Remove (due);
				due.Remove ();
			}
			behaviours.RemoveAll (behaviour => behaviour.destroyed);
			foreach (MonoBehaviour behaviour in Live ().Where (behaviour => !behaviour.started))
			{
				behaviour.started = true;
				behaviour.Send ("Start");
			}
			foreach (MonoBehaviour behaviour in Live ())
				behaviour.Send ("Update");
			foreach (MonoBehaviour behaviour in Live ())
				behaviour.coroutines.RemoveAll (routine => !behaviour.destroyed && !routine.MoveNext ());
			GUI.drawn = null;
			foreach (MonoBehaviour behaviour in Live ())
				behaviour.Send ("OnGUI");
		}

		// Destroys every object and sets the clock and the network back, for a new start.
		public static void Reset ()
		{
			objects.ForEach (obj => obj.Remove ());
			objects.Clear ();
			destroyAt.Clear ();
			Time.time = 0;
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		}

		static IEnumerable<MonoBehaviour> Live ()
		{
			foreach (MonoBehaviour behaviour in behaviours.ToList ())
				if (!behaviour.destroyed && behaviour.gameObject.activeSelf)
					yield return behaviour;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static string openedURL;

		public static void OpenURL (string url)
		{
			openedURL = url;
			Console.WriteLine ("OpenURL " + url);
		}
	}

	public struct Color
	{
		public float a;

		public Color (float r, float g, float b, float a)
		{
			this.a = a;
		}
	}

	public struct Rect
	{
		public Rect (float x, float y, float width, float height) { }
	}

	public class Texture2D
	{
		public static readonly Texture2D whiteTexture = new Texture2D ();
	}

	public static class Screen
	{
		public const int width = 1280, height = 720;
	}

	public static class GUI
	{
		public static Color color;
		public static Color? drawn;

		public static void DrawTexture (Rect position, Texture2D image)
		{
			drawn = color;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene active;

		public static Scene GetActiveScene ()
		{
			return active;
		}

		// Every object that DontDestroyOnLoad did not keep goes.
		public static void LoadScene (string sceneName)
		{
			active.name = sceneName;
			foreach (GameObject obj in Engine.objects.Where (obj => !obj.kept))
				obj.Remove ();
			Engine.objects.RemoveAll (obj => obj.destroyed);
		}
	}
}
