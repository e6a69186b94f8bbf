// Stand-in for the Unity engine, which can't be had here: only the members that src/ and example/ call.
// The maths computes for real; a GameObject holds its components and delivers messages; nothing is rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public float magnitude { get { return Mathf.Sqrt(x * x + y * y); } }
		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up = new Vector3(0, 1, 0);
		public static Vector3 forward = new Vector3(0, 0, 1);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion AngleAxis (float angle, Vector3 axis)
		{
			float s = Mathf.Sin(angle * Mathf.Deg2Rad / 2);
			return new Quaternion { x = axis.x * s, y = axis.y * s, z = axis.z * s, w = Mathf.Cos(angle * Mathf.Deg2Rad / 2) };
		}
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)Math.PI / 180;
		public static float Sqrt (float f) { return (float)Math.Sqrt(f); }
		public static float Sin (float f) { return (float)Math.Sin(f); }
		public static float Cos (float f) { return (float)Math.Cos(f); }
		public static float Abs (float f) { return Math.Abs(f); }
		public static float Min (float a, float b) { return Math.Min(a, b); }
		public static float Max (float a, float b) { return Math.Max(a, b); }
		public static float Round (float f) { return (float)Math.Round(f); }
		public static float Clamp (float f, float min, float max) { return Math.Clamp(f, min, max); }
		public static float Clamp01 (float f) { return Math.Clamp(f, 0, 1); }
		public static float Lerp (float a, float b, float t) { return a + (b - a) * Clamp01(t); }
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static int seed { set { random = new System.Random(value); } }
		public static float Range (float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	/// <summary>
	/// A writable field that the host sets; in Unity it is read-only.
	/// </summary>
	public static class Time { public static float deltaTime; }

	public static class Input
	{
		public static bool tap;
		public static float horizontal;
		/// <summary>
		/// Ignores the button number and returns the host's tap flag, unlike Unity.
		/// </summary>
		public static bool GetMouseButtonDown (int button) { return tap; }
		/// <summary>
		/// Ignores the axis name, unlike Unity.
		/// </summary>
		public static float GetAxis (string axisName) { return horizontal; }
	}

	public static class Application { public static void OpenURL (string url) { Console.WriteLine("OpenURL " + url); } }

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only, unlike Unity, which saves the values to disk.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt (string key, int defaultValue) { return ints.GetValueOrDefault(key, defaultValue); }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}

	public class AudioListener { public static float volume = 1; }

	public class Object
	{
		public string name;

		/// <summary>
		/// Also finds components on inactive objects, which Unity skips.
		/// </summary>
		public static T FindObjectOfType<T> () where T : Component
		{
			foreach (GameObject g in GameObject.all)
				if (g.GetComponent<T>() != null) return g.GetComponent<T>();
			return null;
		}

		public static T Instantiate<T> (T original) where T : Component
		{
			GameObject g = new GameObject(original.name);
			g.components.Clear();
			// These shallow copies share every referenced object with the original; Unity clones
			// the whole hierarchy and adds (Clone) to the name.
			foreach (Component c in original.gameObject.components) g.Attach((Component)c.MemberwiseClone());
			return (T)g.components[original.gameObject.components.IndexOf(original)];
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> all = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public bool active = true;
		public Transform transform { get { return GetComponent<Transform>(); } }

		public GameObject (string name) { this.name = name; all.Add(this); AddComponent<Transform>(); }

		public T GetComponent<T> () where T : Component { return (T)components.Find(c => c is T); }

		public T AddComponent<T> () where T : Component { return (T)AddComponent(typeof(T)); }

		// Fills each blank public Component or GameObject field with a fresh one, as a loaded scene has them wired.
		public Component AddComponent (Type type)
		{
			Component c = Attach((Component)Activator.CreateInstance(type));
			foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.GetValue(c) == null && (f.FieldType == typeof(GameObject) || f.FieldType.IsSubclassOf(typeof(Component)))) {
					GameObject g = new GameObject(f.Name);
					f.SetValue(c, f.FieldType == typeof(GameObject) ? g : f.FieldType == typeof(Transform) ? g.transform : g.AddComponent(f.FieldType));
				}
			return c;
		}

		internal Component Attach (Component c) { c.gameObject = this; c.name = name; components.Add(c); return c; }

		/// <summary>
		/// A message that no component answers is silently ignored; Unity logs an error by default.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component c in components.ToArray())
				for (Type t = c.GetType(); t != null; t = t.BaseType) {
					MethodInfo m = t.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
					if (m == null) continue;
					// As in Unity, an exception is logged and the other components still get the message.
					try { m.Invoke(c, null); } catch (TargetInvocationException e) { Console.WriteLine(e.InnerException); }
					break;
				}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>
		/// Same as position, since there is no parenting; in Unity it is relative to the parent.
		/// </summary>
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	public class MonoBehaviour : Component {}
	public class Camera : Component {}
	public class Texture2D : Object {}
	public class Material : Object { public Texture2D mainTexture; }
	public class Renderer : Component { public Material material = new Material(); }
	public class AudioSource : Component { public bool isPlaying; public void Play () { isPlaying = true; } }
	public class ParticleEmitter : Component { public bool emit; }

	// Downloads http:// and file:// addresses at once, in its constructor.
	public class WWW
	{
		public string text, error;
		public bool isDone = true;
		string url;

		public WWW (string url)
		{
			this.url = url;
			try {
				text = Encoding.UTF8.GetString(url.StartsWith("file://") ? File.ReadAllBytes(new Uri(url).LocalPath) : new HttpClient().GetByteArrayAsync(url).GetAwaiter().GetResult());
			} catch (Exception e) {
				error = e.Message;
			}
		}

		/// <summary>
		/// A blank texture named by the address, not the decoded image that Unity gives.
		/// </summary>
		public Texture2D texture { get { return new Texture2D { name = url }; } }
	}
}
