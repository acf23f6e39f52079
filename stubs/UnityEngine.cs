// A plain stand-in of the Unity engine, not Unity itself: it keeps the scene's state and runs the
// scripts' lifecycle (Awake, Start, Update, Invoke, coroutines, end-of-frame Destroy and level
// load) so that the game's scripts run without the engine. It draws, plays and renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			if ((object)obj != null) Engine.pendingDestroy.Add(obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if ((object)go != null) go.keptOnLoad = true;
		}

		// As in the engine, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type type;
		public RequireComponent(Type type) { this.type = type; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		/// <summary>The components still there, for the player.</summary>
		public IEnumerable<Component> Components => components.Where(c => !c.destroyed);

		// The stand-in scene holds every object the code names: one no script added is made here.
		public static GameObject Find(string name)
		{
			// Unlike Unity, whose Find gives null for a missing name and skips inactive objects,
			// this stub also finds inactive objects and makes a new empty object for a missing
			// name, so Find never gives null here.
			return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name) ?? new GameObject(name);
		}

		/// <summary>
		/// Only the flag changes: unlike Unity, no OnDisable or OnEnable is sent to the object's
		/// behaviours.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			Component found = Components.FirstOrDefault(type.IsInstanceOfType);
			// A missing stand-in part (sprite, collider, audio ...) is added; a game script is not.
			if (found == null && !typeof(MonoBehaviour).IsAssignableFrom(type) && !type.IsAbstract) found = AddComponent(type);
			return found;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>(true))
				if (!Components.Any(required.type.IsInstanceOfType)) AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			// Awake is sent even on an inactive object and no OnEnable follows, unlike Unity.
			if (component is Behaviour behaviour) Engine.Call(behaviour, "Awake");
			return component;
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		// Calls every method of that name on the object's components; no receiver is no error.
		public void SendMessage(string methodName, object value)
		{
			foreach (Behaviour behaviour in Components.OfType<Behaviour>().ToList())
				Engine.Call(behaviour, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		internal bool started;

		public bool enabled
		{
			get => isEnabled;
			set
			{
				// Turning a behaviour back on sends no OnEnable here, unlike Unity.
				if (isEnabled && !value) Engine.Call(this, "OnDisable");
				isEnabled = value;
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, due = Time.time + time });
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Pending coroutine = new Engine.Pending { owner = this, routine = routine };
			if (Engine.Step(coroutine)) Engine.coroutines.Add(coroutine);
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		// The stand-in has no parents, so the local position is the position.
		public Vector3 localPosition { get => position; set => position = value; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Vector3 eulerAngles { get; set; }

		/// <summary>
		/// Angles are added as they are and never wrapped, while Unity reads eulerAngles back
		/// within 0 to 360, so 0 minus 10 reads 350 there but -10 here.
		/// </summary>
		public void Rotate(Vector3 angles) { eulerAngles += angles; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public override string ToString() { return $"({x:0.##}, {y:0.##})"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object other) { return other is Vector3 v && this == v; }
		public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode(); }
		public override string ToString() { return $"({x:0.##}, {y:0.##}, {z:0.##})"; }
	}

	// Never clamped: the game adds to alpha past 1.
	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime => Engine.FrameTime;
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();
		public static int Range(int min, int max) { return generator.Next(min, max); }
		public static float Range(float min, float max) { return min + (float)generator.NextDouble() * (max - min); }
	}

	public static class Mathf
	{
		public static float Repeat(float t, float length) { return t - (float)Math.Floor(t / length) * length; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public enum ScreenOrientation { Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

	public static class Screen
	{
		public static bool fullScreen { get; set; } = true;
		public static ScreenOrientation orientation { get; set; } = ScreenOrientation.AutoRotation;
	}

	public static class Cursor
	{
		public static bool visible { get; set; } = true;
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
		internal static bool mouseReleased;
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseReleased; }
	}

	public class Camera
	{
		/// <summary>
		/// A fixed mapping, unlike a Unity camera: 100 pixels per world unit with world (0, 0) at
		/// pixel (512, 384), so world (2, -0.8) is pixel (712, 304); WorldToScreenPoint gives z 0
		/// where Unity gives the depth from the camera.
		/// </summary>
		public const float PixelsPerUnit = 100, CentreX = 512, CentreY = 384;
		public static Camera main { get; } = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 pixel)
		{
			return new Vector3((pixel.x - CentreX) / PixelsPerUnit, (pixel.y - CentreY) / PixelsPerUnit, pixel.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 world)
		{
			return new Vector3(world.x * PixelsPerUnit + CentreX, world.y * PixelsPerUnit + CentreY, 0);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; private set; } = -1;
		static object levelToLoad;

		public static void LoadLevel(string name) { Request(name); }
		public static void LoadLevel(int index) { Request(index); }

		static void Request(object level)
		{
			Console.WriteLine("LoadLevel " + level);
			levelToLoad = level;
		}

		// At the end of the frame: every object not kept by DontDestroyOnLoad ends.
		internal static void FinishLoad()
		{
			if (levelToLoad == null) return;
			// A level loaded by name leaves loadedLevel at -1, where Unity gives its index; no
			// scene objects are made for the new level.
			loadedLevel = levelToLoad is int index ? index : -1;
			levelToLoad = null;
			foreach (GameObject go in Engine.objects.Where(o => !o.keptOnLoad)) Engine.End(go);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		/// <summary>
		/// Values live only in memory for this run and are printed, unlike Unity, which keeps them
		/// between runs.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
			Console.WriteLine($"PlayerPrefs {key} = {value}");
		}
	}

	public class Material
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public Vector2 GetTextureOffset(string name) { return offsets.TryGetValue(name, out Vector2 v) ? v : new Vector2(0, 0); }
		public void SetTextureOffset(string name, Vector2 offset) { offsets[name] = offset; }
	}

	public class Renderer : Component
	{
		public Material sharedMaterial { get; set; } = new Material();
		public int sortingOrder { get; set; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Once played, isPlaying stays true because there is no clip to end, unlike Unity.
		/// </summary>
		public void Play() { isPlaying = true; }
	}

	public class BoxCollider : Component
	{
		public bool enabled { get; set; } = true;
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);
	}

	public class Animator : Behaviour { }

	/// <summary>The engine's part: the frame loop that runs the scripts.</summary>
	public static class Engine
	{
		public const float FrameTime = 1f / 60;

		internal class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public float due;
			public IEnumerator routine;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		internal static readonly List<Pending> coroutines = new List<Pending>();

		/// <summary>Runs after the coroutines of each frame (the tweens hook in here).</summary>
		public static event Action LateTick;

		static bool Runs(Behaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeSelf; }

		/// <summary>One frame; input runs after Start and before Update, as the engine's mouse events do.</summary>
		public static void Frame(Action input = null)
		{
			Time.time += FrameTime;
			foreach (Behaviour b in AllBehaviours().Where(b => !b.started && Runs(b)))
			{
				b.started = true;
				Call(b, "Start");
			}
			Guard(input, "input");
			foreach (Behaviour b in AllBehaviours().Where(Runs)) Call(b, "Update");
			foreach (Pending due in invokes.Where(i => i.due <= Time.time + FrameTime / 2).ToList())
			{
				invokes.Remove(due);
				if (!due.owner.destroyed) Call(due.owner, due.method);
			}
			foreach (Pending coroutine in coroutines.ToList())
			{
				if (coroutine.due > Time.time + FrameTime / 2) continue;
				if (!Step(coroutine)) coroutines.Remove(coroutine);
			}
			Guard(LateTick, "tween");
			EndOfFrame();
		}

		public static void EndOfFrame()
		{
			Input.mouseReleased = false;
			foreach (Object obj in pendingDestroy.ToList())
				if (obj is GameObject go) End(go); else if (obj is Component c) EndComponent(c);
			pendingDestroy.Clear();
			Application.FinishLoad();
			objects.RemoveAll(o => o.destroyed);
		}

		/// <summary>The release frame: GetMouseButtonUp(0) is true in it.</summary>
		public static void Release(Action input)
		{
			Input.mouseReleased = true;
			Frame(input);
		}

		internal static void End(GameObject go)
		{
			foreach (Component c in go.components.ToList()) EndComponent(c);
			go.destroyed = true;
		}

		static void EndComponent(Component c)
		{
			if (c.destroyed) return;
			// No OnDestroy is sent, unlike Unity, and OnDisable only reaches a behaviour that has
			// had Start, where Unity sends it to any enabled one.
			if (c is Behaviour b && b.enabled && b.started) Call(b, "OnDisable");
			c.destroyed = true;
			invokes.RemoveAll(i => i.owner == c);
			coroutines.RemoveAll(i => i.owner == c);
		}

		static IEnumerable<Behaviour> AllBehaviours()
		{
			return objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<Behaviour>()).ToList();
		}

		// Advances a coroutine to its next yield; false when it has ended.
		internal static bool Step(Pending coroutine)
		{
			bool more = false;
			Guard(() => more = coroutine.routine.MoveNext(), coroutine.owner.GetType().Name + ".coroutine");
			coroutine.due = more && coroutine.routine.Current is WaitForSeconds wait ? Time.time + wait.seconds : Time.time;
			return more;
		}

		/// <summary>Calls a method of a script by name, private too, and prints what it throws.</summary>
		public static void Call(Behaviour target, string methodName, object value = null)
		{
			MethodInfo method = null;
			for (Type t = target.GetType(); method == null && t != null && t != typeof(Behaviour); t = t.BaseType)
			{
				MethodInfo[] named = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == methodName && m.GetParameters().Length <= 1).ToArray();
				method = named.FirstOrDefault(m => m.GetParameters().Length == (value == null ? 0 : 1)) ?? named.FirstOrDefault();
			}
			if (method == null) return;
			object[] args = method.GetParameters().Length == 0 ? null : new[] { value == null ? null : Convert.ChangeType(value, method.GetParameters()[0].ParameterType) };
			Guard(() => method.Invoke(target, args), target.GetType().Name + "." + methodName);
		}

		static void Guard(Action action, string where)
		{
			try { action?.Invoke(); }
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Console.WriteLine($"{e.GetType().Name}: {e.Message} (in {where})");
			}
		}
	}
}

namespace UnityEngine.UI
{
}
