// Stand-in for the Unity engine: not Unity, only the members the game's scripts call, plus the host's side
// (Host) that runs frames, input, coroutines and saved prefs as Unity would. The screen and the speaker are
// one plain line each on Host.Out. The camera looks along +z and a screen point is the world's x and y.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here; Unity also instantiates components and other
			// objects, which here fail the cast.
			GameObject copy = ((GameObject)original).Copy(null, true);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>
		/// Only a GameObject can be destroyed here; Unity's Destroy also takes a component, which
		/// here fails the cast.
		/// </summary>
		public static void Destroy(Object obj, float t = 0f) { Host.destroyAt.Add(((GameObject)obj, Time.time + t)); }

		// no level is ever loaded here, so everything outlasts a load
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool inScene = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			Attach(c);
			return c;
		}

		void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b && inScene) {
				Host.behaviours.Add(b);
				if (activeInHierarchy) Host.Call(b, "OnEnable");
			}
		}

		public static GameObject Find(string name) { return Host.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy); }

		public void SetActiveRecursively(bool state)
		{
			List<GameObject> tree = Tree().ToList();
			List<bool> before = tree.Select(o => o.activeInHierarchy).ToList();
			foreach (GameObject o in tree) o.activeSelf = state;
			for (int i = 0; i < tree.Count; i++)
				if (before[i] != tree[i].activeInHierarchy) tree[i].Notify(state ? "OnEnable" : "OnDisable");
		}

		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach (GameObject child in transform.children.Select(t => t.gameObject).ToList())
				foreach (GameObject o in child.Tree()) yield return o;
		}

		internal void Notify(string message)
		{
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) Host.Call(b, message);
		}

		// a copy of this object, its components and its children, put into the scene
		internal GameObject Copy(Transform parent, bool root)
		{
			GameObject copy = new GameObject(root ? name + "(Clone)" : name) { activeSelf = activeSelf };
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			foreach (Component c in components.Skip(1)) copy.Attach(c.Copy());
			foreach (Transform child in transform.children) child.gameObject.Copy(copy.transform, false);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Animation animation { get { return gameObject.animation; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		internal virtual Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Host.Step(new Host.Routine { owner = this, body = (IEnumerator)m.Invoke(this, null) });
		}

		public void StopAllCoroutines() { Host.routines.RemoveAll(r => r.owner == this); }
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return parentTransform; }
			set {
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}

		public Vector3 position
		{
			// Positions just add along the parent chain; unlike Unity, a parent's rotation and
			// scale play no part.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}
	}

	public class Texture : Object { }

	public class Texture2D : Texture
	{
		/// <summary>
		/// Width and height are dropped and no pixels are kept, unlike Unity, which makes a texture
		/// of that size.
		/// </summary>
		public Texture2D(int width, int height) { }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader here; Unity returns null for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material
	{
		public Texture mainTexture;
		public Shader shader;
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			copy.material = new Material { mainTexture = material.mainTexture, shader = material.shader, mainTextureOffset = material.mainTextureOffset };
			return copy;
		}
	}

	// each clip here only moves the object at once to where the clip ends
	public class Animation : Component
	{
		readonly Dictionary<string, Vector3> ends = new Dictionary<string, Vector3>();

		public void AddClip(string name, Vector3 end) { ends[name] = end; }

		public bool Play(string animation)
		{
			Host.Out.WriteLine("animation " + animation + " on " + gameObject.name);
			Vector3 end;
			if (ends.TryGetValue(animation, out end)) transform.position = end;
			// True even for a clip that was never added; Unity returns false when the clip cannot
			// be played.
			return true;
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;

		public void Play() { Host.Out.WriteLine("sound " + clip.name + (loop ? ", looping" : "")); }
		/// <summary>
		/// volumeScale is ignored here, unlike Unity, which scales the clip's loudness by it.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) { Host.Out.WriteLine("sound " + clip.name); }
	}

	public class Camera : Component
	{
		/// <summary>
		/// The first active camera in creation order counts as main here; Unity takes the first
		/// enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Host.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); } }
		public static Camera mainCamera { get { return main; } }

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0, 0, 1));
		}
	}

	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 0);
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		// the nearest active collider under the ray's point
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit {
				collider = Host.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Collider>())
					.Where(c => c != null && c.transform.position.z >= ray.origin.z
						&& Math.Abs(c.transform.position.x - ray.origin.x) <= c.size.x / 2
						&& Math.Abs(c.transform.position.y - ray.origin.y) <= c.size.y / 2)
					.OrderBy(c => c.transform.position.z).FirstOrDefault()
			};
			return hitInfo.collider != null;
		}
	}

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		internal static bool held, down, up;
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
	}

	public static class Time
	{
		internal static double now;
		public static float time { get { return (float)now; } }
		public static float timeScale = 1f;
	}

	// kept in a text file of key=value lines, so a save outlasts the program
	public static class PlayerPrefs
	{
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;
		static string loadedFrom;
		internal static bool dirty;

		static Dictionary<string, int> Values()
		{
			if (values == null || loadedFrom != path) {
				loadedFrom = path;
				values = File.Exists(path)
					? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
					: new Dictionary<string, int>();
			}
			return values;
		}

		public static int GetInt(string key)
		{
			int value;
			return Values().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values()[key] = value;
			dirty = true;
		}

		internal static void Flush()
		{
			// Changes reach the file at the end of any frame that set a value; Unity writes prefs
			// on PlayerPrefs.Save or when the application quits.
			if (dirty) File.WriteAllLines(path, Values().Select(p => p.Key + "=" + p.Value));
			dirty = false;
		}

		internal static void Forget() { values = null; }
	}

	public static class Random
	{
		static readonly System.Random rng = new System.Random();
		public static int Range(int min, int max) { return rng.Next(min, max); }
	}

	public static class Application
	{
		/// <summary>
		/// Nothing is loaded here and the scene stays as it is; Unity would replace the current
		/// scene with the named level.
		/// </summary>
		public static void LoadLevel(string name) { Host.Out.WriteLine("level " + name + " loaded"); }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return FormattableString.Invariant($"({x:0.00}, {y:0.00})"); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public override string ToString() { return FormattableString.Invariant($"({x:0.0}, {y:0.0}, {z:0.0})"); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }

		// degrees about z, then x, then y, as Unity turns them
		public static Quaternion Euler(float x, float y, float z)
		{
			double hx = x * Math.PI / 360, hy = y * Math.PI / 360, hz = z * Math.PI / 360;
			double cx = Math.Cos(hx), sx = Math.Sin(hx), cy = Math.Cos(hy), sy = Math.Sin(hy), cz = Math.Cos(hz), sz = Math.Sin(hz);
			return new Quaternion {
				x = (float)(sx * cy * cz + cx * sy * sz), y = (float)(cx * sy * cz - sx * cy * sz),
				z = (float)(cx * cy * sz - sx * sy * cz), w = (float)(cx * cy * cz + sx * sy * sz)
			};
		}
	}

	// The host's side: what Unity does around the scripts, driven by the example and the tests.
	public static class Host
	{
		public const double FrameTime = 1.0 / 30;
		public static TextWriter Out = Console.Out;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Routine> routines = new List<Routine>();
		internal static readonly List<(GameObject obj, float at)> destroyAt = new List<(GameObject, float)>();

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
		}

		public static IEnumerable<GameObject> Scene { get { return objects.ToList(); } }

		// the camera's view, a rectangle around the origin: the scripts put what they take away at x = 30 and beyond
		public const float ViewWidth = 30, ViewHeight = 30;

		public static bool OnScreen(GameObject obj)
		{
			Vector3 p = obj.transform.position;
			return obj.activeInHierarchy && Math.Abs(p.x) < ViewWidth / 2 && Math.Abs(p.y) < ViewHeight / 2;
		}

		// a prefab: kept out of the scene, copied in by Instantiate
		public static GameObject Asset(GameObject obj)
		{
			foreach (GameObject o in obj.Tree()) {
				o.inScene = false;
				objects.Remove(o);
			}
			return obj;
		}

		// one frame: Start on new behaviours, Update on active ones, coroutines, due destroys
		public static void Frame()
		{
			foreach (MonoBehaviour b in behaviours.ToList())
				if (!b.started && !b.destroyed && b.gameObject.activeInHierarchy) {
					b.started = true;
					Call(b, "Start");
				}
			foreach (MonoBehaviour b in behaviours.ToList())
				if (b.started && !b.destroyed && b.gameObject.activeInHierarchy) Call(b, "Update");
			foreach (Routine r in routines.ToList())
				if (routines.Contains(r) && r.resumeAt <= Time.now) {
					routines.Remove(r);
					Step(r);
				}
			foreach (var d in destroyAt.ToList())
				if (d.at <= Time.now) {
					destroyAt.Remove(d);
					Remove(d.obj);
				}
			PlayerPrefs.Flush();
			Input.down = Input.up = false;
			Input.keys.Clear();
			Time.now += FrameTime * Time.timeScale;
		}

		public static void Run(float seconds)
		{
			for (long i = (long)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
		}

		public static void Point(Vector3 screenPoint) { Input.mousePosition = screenPoint; }
		public static void Press() { Input.held = Input.down = true; }
		public static void Release() { Input.held = false; Input.up = true; }
		public static void Key(KeyCode key) { Input.keys.Add(key); }

		// empties the scene and starts the clock and the input afresh
		public static void Clear()
		{
			foreach (GameObject o in objects.ToList()) Remove(o);
			behaviours.Clear();
			routines.Clear();
			destroyAt.Clear();
			PlayerPrefs.Forget();
			Time.now = 0;
			Time.timeScale = 1f;
			Input.held = Input.down = Input.up = false;
			Input.keys.Clear();
			Input.mousePosition = new Vector3(-1000, -1000, 0);
		}

		static void Remove(GameObject obj)
		{
			if (obj.destroyed) return;
			foreach (GameObject o in obj.Tree().ToList()) {
				if (o.activeInHierarchy) o.Notify("OnDisable");
				o.destroyed = true;
				foreach (Component c in o.components) c.destroyed = true;
				objects.Remove(o);
				behaviours.RemoveAll(b => b.gameObject == o);
				routines.RemoveAll(r => r.owner.gameObject == o);
			}
			obj.transform.parent = null;
		}

		internal static void Step(Routine r)
		{
			if (!r.body.MoveNext()) return;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeAt = Time.now + (wait != null ? wait.seconds : FrameTime / 2);
			routines.Add(r);
		}

		// Unity calls these messages though they are private
		internal static void Call(MonoBehaviour b, string message)
		{
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try {
				m?.Invoke(b, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
