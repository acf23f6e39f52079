// The start: the player does the engine's part for the game's scripts. It reads one command a line
// from the file named on its command line, or from standard input, and runs it on the engine
// stand-in (stubs/UnityEngine.cs): loads levels, adds the scripts of src/ to scene objects, sets
// their inspector values, runs frames, feeds the mouse and shows an object's state. It holds no
// game logic and no scene data. A name with spaces is written in double quotes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
		for (string line; (line = input.ReadLine()) != null;) Execute(line);
	}

	/// <summary>Runs one command line; an error in it is printed and the player goes on.</summary>
	public static void Execute(string line)
	{
		string[] words = Regex.Matches(line.Split('#')[0], "\"[^\"]*\"|\\S+").Select(m => m.Value.Trim('"')).ToArray();
		if (words.Length == 0) return;
		try
		{
			Run(words[0], words.Skip(1).ToArray());
		}
		catch (Exception e) when (e is FormatException || e is InvalidCastException || e is IndexOutOfRangeException || e is ArgumentException || e is MissingMemberException)
		{
			Console.WriteLine($"error: {line.Trim()}: {e.Message}");
		}
	}

	static void Run(string command, string[] a)
	{
		switch (command)
		{
			case "level":
				if (int.TryParse(a[0], out int index)) Application.LoadLevel(index); else Application.LoadLevel(a[0]);
				Engine.EndOfFrame();
				break;
			case "add":
				Type type = ComponentType(a[1]);
				new GameObject(a[0]).AddComponent(type);
				break;
			case "set":
				Set(GameObject.Find(a[0]).GetComponent(ComponentType(a[1])) ?? throw new ArgumentException($"{a[0]} has no {a[1]}"), a[2], a[3]);
				break;
			case "wait":
				for (int frame = (int)Math.Round(Number(a[0]) * 60); frame > 0; frame--) Engine.Frame();
				break;
			case "click":
				Engine.Frame(() =>
				{
					GameObject button = GameObject.Find(a[0]);
					if (button.GetComponent<tk2dButton>().enabled && button.GetComponent<BoxCollider>().enabled)
						GameObject.Find(a[1]).SendMessage(a[2], Argument(a, 3));
					else
						Console.WriteLine($"{a[0]} is off");
				});
				break;
			case "send":
				Engine.Frame(() => GameObject.Find(a[0]).SendMessage(a[1], Argument(a, 2)));
				break;
			case "drag":
				Drag(GameObject.Find(a[0]), new Vector3(Number(a[1]), Number(a[2])), a.Length > 3 ? int.Parse(a[3]) : 5);
				break;
			case "show":
				Console.WriteLine(Show(GameObject.Find(a[0])));
				break;
			default:
				throw new ArgumentException("unknown command");
		}
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static object Argument(string[] a, int at) { return a.Length > at ? (object)int.Parse(a[at]) : null; }

	static Type ComponentType(string name)
	{
		return typeof(Program).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t))
			?? throw new ArgumentException($"unknown type '{name}'");
	}

	// An inspector value: a field or a property, given as a number, true/false, a scene object,
	// X,Y[,Z] for a Vector3 or R,G,B[,A] for a Color.
	static void Set(Component component, string memberName, string text)
	{
		const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		MemberInfo member = (MemberInfo)component.GetType().GetField(memberName, any) ?? component.GetType().GetProperty(memberName, any)
			?? throw new MissingMemberException(component.GetType().Name, memberName);
		Type type = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
		float[] n = type == typeof(Vector3) || type == typeof(Color) ? text.Split(',').Select(Number).ToArray() : null;
		object value = type == typeof(GameObject) ? GameObject.Find(text)
			: type == typeof(Vector3) && n.Length is 2 or 3 ? new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0)
			: type == typeof(Color) && n.Length is 3 or 4 ? new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1)
			: Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		if (member is FieldInfo field) field.SetValue(component, value); else ((PropertyInfo)member).SetValue(component, value);
	}

	// Press on the object, hold the pointer at the world point for some frames, release.
	static void Drag(GameObject go, Vector3 point, int frames)
	{
		BoxCollider collider = go.Components.OfType<BoxCollider>().FirstOrDefault();
		if (collider == null || !collider.enabled)
		{
			Console.WriteLine($"{go.name} takes no mouse");
			return;
		}
		Input.mousePosition = Camera.main.WorldToScreenPoint(go.transform.position);
		Engine.Frame(() => go.SendMessage("OnMouseDown"));
		Input.mousePosition = Camera.main.WorldToScreenPoint(point);
		for (int frame = 0; frame < frames; frame++) Engine.Frame(() => go.SendMessage("OnMouseDrag"));
		Engine.Release(() => go.SendMessage("OnMouseUp"));
	}

	static string Show(GameObject go)
	{
		Transform t = go.transform;
		List<string> parts = new List<string>
		{
			$"{go.name}: position {t.position} scale {t.localScale} z {t.eulerAngles.z:0.##} alpha {go.GetComponent<tk2dSprite>().color.a:0.###}"
		};
		if (!go.activeSelf) parts.Add("inactive");
		foreach (Component c in go.Components)
		{
			switch (c)
			{
				case BoxCollider box: parts.Add($"BoxCollider {OnOff(box.enabled)} size {box.size.x:0.##}x{box.size.y:0.##}"); break;
				case ParticleSystem particles: parts.Add($"ParticleSystem {(particles.isPlaying ? "playing" : "stopped")}"); break;
				case AudioSource audio: parts.Add($"AudioSource {(audio.isPlaying ? "playing" : "stopped")}"); break;
				case tk2dTextMesh text: parts.Add($"text \"{text.text}\""); break;
				case Renderer renderer: parts.Add($"texture offset {renderer.sharedMaterial.GetTextureOffset("_MainTex")}"); break;
				case MonoBehaviour script: parts.Add(script.GetType().Name + (script.enabled ? "" : " off")); break;
				case Behaviour part: parts.Add($"{part.GetType().Name} {OnOff(part.enabled)}"); break;
			}
		}
		string tween = iTween.State(go);
		if (tween != null) parts.Add("tween " + tween);
		return string.Join(", ", parts);
	}

	static string OnOff(bool on) { return on ? "on" : "off"; }
}
