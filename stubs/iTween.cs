// A small working replacement of the iTween tween library, not the library itself, written here
// from the game's own calls: MoveTo, ScaleTo and RotateTo move, scale and turn an object over game
// time with the easings and loops the game uses, and send the "oncomplete" message by name when a
// tween that does not loop ends. Stop, Pause and Resume act on all of an object's tweens.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, spring, easeOutBack, easeOutBounce, easeInOutBounce, easeOutElastic, easeOutSine }

	public enum LoopType { none, loop, pingPong }

	enum Kind { Move, Scale, Rotate }

	static readonly List<iTween> tweens = new List<iTween>();

	readonly GameObject target;
	readonly Kind kind;
	readonly Hashtable args;
	float delay, duration, elapsed;
	bool paused, begun;
	Vector3 from, to;

	static iTween()
	{
		Engine.LateTick += Advance;
	}

	iTween(GameObject target, Kind kind, Hashtable args)
	{
		this.target = target;
		this.kind = kind;
		this.args = args;
		delay = Number("delay") ?? 0;
		// A new tween of the same kind on the object takes over from the running one.
		tweens.RemoveAll(t => t.target == target && t.kind == kind);
		tweens.Add(this);
		if (delay <= 0) Begin();
	}

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { new iTween(target, Kind.Move, args); }

	public static void ScaleTo(GameObject target, Hashtable args) { new iTween(target, Kind.Scale, args); }

	public static void RotateTo(GameObject target, Hashtable args) { new iTween(target, Kind.Rotate, args); }

	/// <summary>Ends the object's tweens without their callbacks.</summary>
	public static void Stop(GameObject target) { tweens.RemoveAll(t => t.target == target); }

	public static void Pause(GameObject target) { Hold(target, true); }

	public static void Resume(GameObject target) { Hold(target, false); }

	static void Hold(GameObject target, bool paused)
	{
		foreach (iTween tween in tweens.Where(t => t.target == target)) tween.paused = paused;
	}

	/// <summary>"running", "paused", or null when the object has no tween.</summary>
	public static string State(GameObject target)
	{
		List<iTween> own = tweens.Where(t => t.target == target).ToList();
		return own.Count == 0 ? null : own.Any(t => !t.paused) ? "running" : "paused";
	}

	float? Number(string key)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : (float?)null;
	}

	T Choice<T>(string key, T otherwise) where T : struct
	{
		object value = args[key];
		return value == null ? otherwise : value is T chosen ? chosen : (T)Enum.Parse(typeof(T), value.ToString(), true);
	}

	Vector3 Value
	{
		get => kind == Kind.Move ? target.transform.position : kind == Kind.Scale ? target.transform.localScale : target.transform.eulerAngles;
		set
		{
			if (kind == Kind.Move) target.transform.position = value;
			else if (kind == Kind.Scale) target.transform.localScale = value;
			else target.transform.eulerAngles = value;
		}
	}

	// Taken when the tween starts (after its delay): axes left out keep their value.
	void Begin()
	{
		begun = true;
		from = Value;
		to = args["position"] is Vector3 position ? position : new Vector3(Number("x") ?? from.x, Number("y") ?? from.y, Number("z") ?? from.z);
		float? speed = Number("speed");
		duration = speed.HasValue ? (to - from).magnitude / speed.Value : Number("time") ?? 1;
	}

	static void Advance()
	{
		foreach (iTween tween in tweens.ToList())
		{
			if (tween.target == null) tweens.Remove(tween);
			else if (!tween.paused && tweens.Contains(tween)) tween.Step(Time.deltaTime);
		}
	}

	void Step(float deltaTime)
	{
		if (!begun)
		{
			delay -= deltaTime;
			if (delay > 1e-4f) return;
			Begin();
		}
		elapsed += deltaTime;
		float t = duration <= 0 ? 1 : Math.Min(elapsed / duration, 1);
		Value = from + (to - from) * Ease(Choice("easetype", EaseType.linear), t);
		if (t < 1) return;
		elapsed = 0;
		LoopType loop = Choice("looptype", LoopType.none);
		if (loop == LoopType.pingPong) (from, to) = (to, from);
		else if (loop == LoopType.loop) Value = from;
		else
		{
			tweens.Remove(this);
			string callback = args["oncomplete"] as string;
			if (!string.IsNullOrEmpty(callback)) ((args["oncompletetarget"] as GameObject) ?? target).SendMessage(callback);
		}
	}

	static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.spring:
				// Overshoots and settles: a damped swing that ends at 1.
				return (float)(1 - Math.Cos(2.5 * Math.PI * t) * Math.Exp(-5 * t));
			case EaseType.easeOutBack:
				const float back = 1.70158f;
				return 1 + (back + 1) * (float)Math.Pow(t - 1, 3) + back * (float)Math.Pow(t - 1, 2);
			case EaseType.easeOutBounce:
				return Bounce(t);
			case EaseType.easeInOutBounce:
				return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
			case EaseType.easeOutElastic:
				return t <= 0 || t >= 1 ? t : (float)(Math.Pow(2, -10 * t) * Math.Sin((10 * t - 0.75) * 2 * Math.PI / 3) + 1);
			case EaseType.easeOutSine:
				return (float)Math.Sin(t * Math.PI / 2);
			default:
				return t;
		}
	}

	static float Bounce(float t)
	{
		const float n = 7.5625f, d = 2.75f;
		if (t < 1 / d) return n * t * t;
		if (t < 2 / d) return n * (t -= 1.5f / d) * t + 0.75f;
		if (t < 2.5f / d) return n * (t -= 2.25f / d) * t + 0.9375f;
		return n * (t -= 2.625f / d) * t + 0.984375f;
	}
}
