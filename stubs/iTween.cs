// Stand-in for the iTween tweening add-on: only the calls and keys the scripts use. Each call adds
// a tween to the object that moves, turns or scales it frame by frame from where it is to the
// target over the time given (or the time the speed gives), in local space when islocal is set.
// Every ease type runs as linear here.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, spring, easeOutBounce }

	public enum LoopType { none, loop, pingPong }

	static System.Random jitter = new System.Random ();
	string kind;
	bool local, paused, reverse;
	LoopType loop;
	Vector3 from, to;
	float time, elapsed;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table [args [i]] = args [i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch (target, args, "move", false);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch (target, args, "rotate", false);
	}

	public static void RotateBy (GameObject target, Hashtable args)
	{
		Launch (target, args, "rotate", true);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch (target, args, "scale", false);
	}

	// Jitters the rotation by up to "amount", less and less, and settles back where it was.
	public static void ShakeRotation (GameObject target, Hashtable args)
	{
		Launch (target, args, "shake", false);
	}

	// Stops every tween on the object where it is.
	public static void Pause (GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween> ())
			tween.paused = true;
	}

	static float Number (object value)
	{
		return Convert.ToSingle (value);
	}

	static void Launch (GameObject target, Hashtable args, string kind, bool by)
	{
		foreach (iTween older in target.GetComponents<iTween> ().Where (t => t.kind == kind))
			Destroy (older);
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.local = args.ContainsKey ("islocal") && (bool)args ["islocal"];
		tween.loop = args.ContainsKey ("looptype") ? (LoopType)args ["looptype"] : LoopType.none;
		tween.from = tween.Current ();
		Vector3 to = args.ContainsKey ("position") ? (Vector3)args ["position"] : by ? Vector3.zero : tween.from;
		if (kind == "shake")
			to = (Vector3)args ["amount"];
		if (args.ContainsKey ("x"))
			to.x = Number (args ["x"]);
		if (args.ContainsKey ("y"))
			to.y = Number (args ["y"]);
		if (args.ContainsKey ("z"))
			to.z = Number (args ["z"]);
		tween.to = by ? tween.from + to : to;
		if (args.ContainsKey ("time"))
			tween.time = Number (args ["time"]);
		else if (args.ContainsKey ("speed"))
			tween.time = (tween.to - tween.from).magnitude / Number (args ["speed"]);
		else
			tween.time = 1;
	}

	Vector3 Current ()
	{
		if (kind == "move")
			return local ? transform.localPosition : transform.position;
		if (kind == "scale")
			return transform.localScale;
		return transform.localEulerAngles;
	}

	void Apply (Vector3 value)
	{
		if (kind == "move" && local)
			transform.localPosition = value;
		else if (kind == "move")
			transform.position = value;
		else if (kind == "scale")
			transform.localScale = value;
		else
			transform.localEulerAngles = value;
	}

	void Update ()
	{
		if (paused)
			return;
		elapsed += Time.deltaTime;
		float done = time > 0 ? Math.Min (elapsed / time, 1) : 1;
		if (kind == "shake") {
			float left = 1 - done;
			Apply (from + new Vector3 (to.x * Shake (left), to.y * Shake (left), to.z * Shake (left)));
		} else
			Apply (from + (to - from) * (reverse ? 1 - done : done));
		if (done < 1)
			return;
		if (loop == LoopType.none)
			Destroy (this);
		elapsed = 0;
		reverse = loop == LoopType.pingPong && !reverse;
	}

	static float Shake (float scale)
	{
		return (float)(jitter.NextDouble () * 2 - 1) * scale;
	}
}
