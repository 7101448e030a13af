// Stand-in for the Unity engine (namespace UnityEngine): only the members that the game's scripts and the
// host use. It keeps a scene of GameObjects with no scene file, and runs frames as Unity's player loop does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool bDestroyed;

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool bNullA = ReferenceEquals(a, null) || a.bDestroyed;
			bool bNullB = ReferenceEquals(b, null) || b.bDestroyed;
			if (bNullA || bNullB) return bNullA == bNullB;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Takes a GameObject (with its children) or a component out of the scene; null is ignored.
		public static void Destroy(Object obj)
		{
			if (obj == null) return;
			if (obj is GameObject go)
			{
				go.DestroyTree();
				go.transform.parent = null;
			}
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
				c.bDestroyed = true;
			}
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool bActive = true;

		public Transform transform { get; private set; }

		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Engine.roots.Add(transform);
		}

		public bool activeSelf { get { return bActive; } }

		internal bool activeInHierarchy
		{
			get { return bActive && !bDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bActive = value;
		}

		// Returns the attached T; with none, attaches a new one, as the scene that has no file would hold it.
		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T t) return t;
			}
			if (typeof(T).IsAbstract || !typeof(Component).IsAssignableFrom(typeof(T))) return default(T);
			return (T)(object)Attach((Component)Activator.CreateInstance(typeof(T)));
		}

		internal T FindComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T t) return t;
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		Component Attach(Component c)
		{
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		// Calls the named method, public or not, on each component that has it.
		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray())
			{
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (m != null) m.Invoke(c, null);
			}
		}

		// An active object of that name anywhere in the scene, else null.
		public static GameObject Find(string name)
		{
			foreach (Transform t in Engine.roots.ToArray())
			{
				GameObject go = FindIn(t, name);
				if (go != null) return go;
			}
			return null;
		}

		static GameObject FindIn(Transform t, string name)
		{
			if (!t.gameObject.activeSelf) return null;
			if (t.gameObject.name == name) return t.gameObject;
			foreach (Transform child in t.children)
			{
				GameObject go = FindIn(child, name);
				if (go != null) return go;
			}
			return null;
		}

		internal void DestroyTree()
		{
			bDestroyed = true;
			foreach (Component c in components) c.bDestroyed = true;
			foreach (Transform child in transform.children) child.gameObject.DestroyTree();
		}

		public override string ToString()
		{
			return name + " (UnityEngine.GameObject)";
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		// The T on this object or the first one found below it; with none, one is attached here.
		public T GetComponentInChildren<T>()
		{
			T found = FindInChildren<T>(transform);
			return found != null ? found : gameObject.GetComponent<T>();
		}

		static T FindInChildren<T>(Transform t)
		{
			T found = t.gameObject.FindComponent<T>();
			if (found != null) return found;
			foreach (Transform child in t.children)
			{
				found = FindInChildren<T>(child);
				if (found != null) return found;
			}
			return default(T);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool bStarted;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal bool bDone;
		internal object wait;
		internal int nWaitFrame;
		internal float fResumeTime;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float fSeconds;

		public WaitForSeconds(float seconds)
		{
			fSeconds = seconds;
		}
	}

	public class Transform : Component
	{
		Transform m_parent;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position;
		// Orientation in degrees about each axis; exact for turns about one axis, as the game makes.
		public Vector3 eulerAngles;

		public Transform parent
		{
			get { return m_parent; }
			set
			{
				if (m_parent != null) m_parent.children.Remove(this);
				else Engine.roots.Remove(this);
				m_parent = value;
				if (m_parent != null) m_parent.children.Add(this);
				else if (!gameObject.bDestroyed) Engine.roots.Add(this);
			}
		}

		// The child of that name; the scene has no file, so a missing child is made empty.
		public Transform FindChild(string name)
		{
			foreach (Transform child in children)
			{
				if (child.gameObject.name == name) return child;
			}
			Transform made = new GameObject(name).transform;
			made.parent = this;
			return made;
		}

		// Turns the position about the axis through point by angle degrees (Rodrigues' rotation).
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			double len = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			double kx = axis.x / len, ky = axis.y / len, kz = axis.z / len;
			double rad = angle * Math.PI / 180.0, cos = Math.Cos(rad), sin = Math.Sin(rad);
			double vx = position.x - point.x, vy = position.y - point.y, vz = position.z - point.z;
			double dot = kx * vx + ky * vy + kz * vz;
			double cx = ky * vz - kz * vy, cy = kz * vx - kx * vz, cz = kx * vy - ky * vx;
			position = new Vector3(
				(float)(point.x + vx * cos + cx * sin + kx * dot * (1 - cos)),
				(float)(point.y + vy * cos + cy * sin + ky * dot * (1 - cos)),
				(float)(point.z + vz * cos + cz * sin + kz * dot * (1 - cos)));
			eulerAngles = new Vector3(
				(float)((eulerAngles.x + kx * angle) % 360.0),
				(float)((eulerAngles.y + ky * angle) % 360.0),
				(float)((eulerAngles.z + kz * angle) % 360.0));
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }
		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color blue { get { return new Color(0f, 0f, 1f, 1f); } }
		public static Color yellow { get { return new Color(1f, 0.92f, 0.016f, 1f); } }
	}

	public static class Random
	{
		static System.Random rng = new System.Random(0);

		public static void InitState(int seed)
		{
			rng = new System.Random(seed);
		}

		// min inclusive, max exclusive, as Unity's int Range.
		public static int Range(int min, int max)
		{
			return max <= min ? min : rng.Next(min, max);
		}
	}

	public static class Time
	{
		public static float time { get { return Engine.nFrame * Engine.fStep; } }
	}

	public static class Application
	{
		public static void Quit()
		{
			Engine.bQuit = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.Error.WriteLine("warning: " + message);
		}
	}

	// Kept in a plain text file, one "key<TAB>value" line each, written on each Set.
	public static class PlayerPrefs
	{
		static string m_sFile = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		public static string sFile
		{
			get { return m_sFile; }
			set { m_sFile = value; values = null; }
		}

		static Dictionary<string, string> Values()
		{
			if (values != null) return values;
			values = new Dictionary<string, string>();
			if (File.Exists(m_sFile))
			{
				foreach (string line in File.ReadAllLines(m_sFile))
				{
					int tab = line.IndexOf('\t');
					if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n").Replace("\\\\", "\\");
				}
			}
			return values;
		}

		static void Set(string key, string value)
		{
			Values()[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in values) lines.Add(kv.Key + "\t" + kv.Value.Replace("\\", "\\\\").Replace("\n", "\\n"));
			File.WriteAllLines(m_sFile, lines);
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value.ToString());
		}

		public static int GetInt(string key)
		{
			int value;
			return Values().TryGetValue(key, out string s) && int.TryParse(s, out value) ? value : 0;
		}

		public static void SetString(string key, string value)
		{
			Set(key, value);
		}

		public static string GetString(string key)
		{
			return Values().TryGetValue(key, out string s) ? s : string.Empty;
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class TextAsset : Object
	{
		public string text;

		public TextAsset(string name, string text)
		{
			this.name = name;
			this.text = text;
		}
	}

	// Keeps what it plays so it can be read back: the looping clip, and each one-shot in order.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;
		public readonly List<AudioClip> oneShots = new List<AudioClip>();

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			oneShots.Add(clip);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}

	// Unity's part that no script sees: the scene's roots and the frame loop, for the host and the tests.
	public static class Engine
	{
		internal static List<Transform> roots = new List<Transform>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		internal static int nFrame;
		internal const float fStep = 1f / 30f;
		public static bool bQuit;

		public static IEnumerable<GameObject> Roots()
		{
			foreach (Transform t in roots.ToArray()) yield return t.gameObject;
		}

		public static IEnumerable<GameObject> Children(GameObject go)
		{
			foreach (Transform t in go.transform.children.ToArray()) yield return t.gameObject;
		}

		// The T attached to the object, or null; nothing is attached.
		public static T Attached<T>(GameObject go)
		{
			return go.FindComponent<T>();
		}

		// An empty scene at time 0.
		public static void Reset()
		{
			roots = new List<Transform>();
			coroutines = new List<Coroutine>();
			nFrame = 0;
			bQuit = false;
		}

		// One frame: Start for new components on active objects, then Update, then the coroutines, then
		// Start for what became active meanwhile (before the next input, as in Unity); then the clock moves on.
		public static void Frame()
		{
			foreach (MonoBehaviour b in StartNew())
			{
				if (b.bStarted && !b.bDestroyed && b.enabled && b.gameObject.activeInHierarchy) Call(b, "Update");
			}
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.bDone || c.owner.bDestroyed) continue;
				if (c.wait is Coroutine inner)
				{
					if (!inner.bDone) continue;
				}
				else if (nFrame <= c.nWaitFrame || (c.wait is WaitForSeconds && Time.time < c.fResumeTime)) continue;
				Step(c);
			}
			coroutines.RemoveAll(c => c.bDone);
			StartNew();
			nFrame++;
		}

		static List<MonoBehaviour> StartNew()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (Transform t in roots.ToArray()) Collect(t, live);
			foreach (MonoBehaviour b in live)
			{
				if (!b.bStarted && !b.bDestroyed && b.gameObject.activeInHierarchy)
				{
					b.bStarted = true;
					Call(b, "Start");
				}
			}
			return live;
		}

		static void Collect(Transform t, List<MonoBehaviour> live)
		{
			if (!t.gameObject.activeSelf) return;
			foreach (Component c in t.gameObject.components.ToArray())
			{
				if (c is MonoBehaviour b && b.enabled) live.Add(b);
			}
			foreach (Transform child in t.children.ToArray()) Collect(child, live);
		}

		static void Call(MonoBehaviour b, string method)
		{
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null) return;
			object result = m.Invoke(b, null);
			if (result is IEnumerator routine) b.StartCoroutine(routine);
		}

		// As in Unity, the coroutine runs at once up to its first yield.
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { routine = routine, owner = owner };
			Step(c);
			if (!c.bDone) coroutines.Add(c);
			return c;
		}

		static void Step(Coroutine c)
		{
			if (!c.routine.MoveNext())
			{
				c.bDone = true;
				return;
			}
			c.wait = c.routine.Current;
			c.nWaitFrame = nFrame;
			if (c.wait is WaitForSeconds w) c.fResumeTime = Time.time + w.fSeconds;
		}
	}
}
