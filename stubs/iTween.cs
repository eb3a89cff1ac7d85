// iTween replacement: no registry here serves the library, so this small one is written from the game's own
// calls, with their members only. A tween is a component on the object it moves; the player loop advances it
// after Update and the Invokes (LateUpdate), and it goes with its object.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBounce, easeOutBounce, easeOutElastic }
	public enum LoopType { none, loop, pingPong }

	string kind;
	bool add;
	Hashtable args;
	float elapsed;
	float length = -1;
	Vector3 from;
	Vector3 to;

	// Keys are read whatever their case.
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	public static void RotateAdd(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args).add = true;
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	public static void Pause(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>()) tween.enabled = false;
	}

	public static void Resume(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>()) tween.enabled = true;
	}

	// A new tween replaces the one of the same kind running on the object.
	static iTween Launch(GameObject target, string kind, Hashtable args)
	{
		foreach (iTween running in target.GetComponents<iTween>())
			if (running.kind == kind) Destroy(running);
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		return tween;
	}

	void LateUpdate()
	{
		elapsed += Time.deltaTime;
		float time = elapsed - Number("delay");
		if (time < 0) return;
		if (length < 0)
		{
			// The start values are taken when the tween starts; an axis not given keeps its value.
			from = to = Value;
			if (args.ContainsKey("x")) to.x = Target(from.x, "x");
			if (args.ContainsKey("y")) to.y = Target(from.y, "y");
			if (args.ContainsKey("z")) to.z = Target(from.z, "z");
			length = args.ContainsKey("speed") ? Vector3.Distance(from, to) / Number("speed") : Number("time");
		}
		LoopType loop = (LoopType)(args["looptype"] ?? LoopType.none);
		float part;
		if (loop == LoopType.loop) part = time % length / length;
		else if (loop == LoopType.pingPong) part = 1 - Math.Abs(1 - time % (2 * length) / length);
		else part = time >= length ? 1 : time / length;
		Value = part >= 1 ? to : from + (to - from) * Ease((EaseType)args["easetype"], part);
		if (loop != LoopType.none || part < 1) return;
		Destroy(this);
		string oncomplete = (string)args["oncomplete"];
		if (!string.IsNullOrEmpty(oncomplete)) ((GameObject)(args["oncompletetarget"] ?? gameObject)).SendMessage(oncomplete);
	}

	// RotateTo turns to the angle the short way, never more than half a turn; RotateAdd turns by the angle given.
	float Target(float start, string key)
	{
		if (add) return start + Number(key);
		if (kind != "rotate") return Number(key);
		float turn = (Number(key) - start) % 360;
		return start + (turn > 180 ? turn - 360 : turn < -180 ? turn + 360 : turn);
	}

	float Number(string key)
	{
		return Convert.ToSingle(args[key]);
	}

	Vector3 Value
	{
		get
		{
			if (kind == "rotate") return transform.eulerAngles;
			if (kind == "scale") return transform.localScale;
			return Equals(args["islocal"], true) ? transform.localPosition : transform.position;
		}
		set
		{
			if (kind == "rotate") transform.eulerAngles = value;
			else if (kind == "scale") transform.localScale = value;
			else if (Equals(args["islocal"], true)) transform.localPosition = value;
			else transform.position = value;
		}
	}

	// Robert Penner's easing curves, from 0 at the start to 1 at the end.
	static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.easeInBounce: return 1 - Bounce(1 - t);
			case EaseType.easeOutBounce: return Bounce(t);
			case EaseType.easeOutElastic: return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - 0.075) * 2 * Math.PI / 0.3) + 1);
			default: return t;
		}
	}

	static float Bounce(float t)
	{
		if (t < 1 / 2.75f) return 7.5625f * t * t;
		if (t < 2 / 2.75f)
		{
			t -= 1.5f / 2.75f;
			return 7.5625f * t * t + 0.75f;
		}
		if (t < 2.5f / 2.75f)
		{
			t -= 2.25f / 2.75f;
			return 7.5625f * t * t + 0.9375f;
		}
		t -= 2.625f / 2.75f;
		return 7.5625f * t * t + 0.984375f;
	}
}
