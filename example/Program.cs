// The start: does the engine's part of the game. It loads the title scene, then reads one command a
// line from standard input, turns it into taps, drags, keys and waits, and runs a frame after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
	// The calls Unity's UI buttons on the title screen and the exit pop-up would make.
	static readonly Dictionary<string, Action> uiButtons = new Dictionary<string, Action> {
		{ "play1", () => Script<global::Main> ().play (1) },
		{ "rate-us", () => Script<global::Main> ().play (2) },
		{ "more-games", () => Script<global::Main> ().play (3) },
		{ "yes", () => Script<ExitPopUp> ().YesButton () },
		{ "no", () => Script<ExitPopUp> ().NoButton () },
		{ "rate", () => Script<ExitPopUp> ().rateButton () },
		{ "more", () => Script<ExitPopUp> ().moreFunButton () }
	};

	static T Script<T> () where T : MonoBehaviour
	{
		return GameObject.Find (typeof(T).Name).GetComponent<T> ();
	}

	public static void Main ()
	{
		Scenes.Register ();
		SceneManager.LoadScene (0);
		Engine.Frame ();
		string line;
		while (!Engine.HasQuit && (line = Console.ReadLine ()) != null)
			Run (line);
	}

	public static void Run (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string name = string.Join (" ", words.Skip (1));
		float x, y, seconds;
		if (words [0] == "tap")
			Tap (name);
		else if (words [0] == "drag" && words.Length >= 4 && Number (words [words.Length - 2], out x) && Number (words [words.Length - 1], out y))
			Drag (string.Join (" ", words.Skip (1).Take (words.Length - 3)), x, y);
		else if (words [0] == "key" && name == "escape")
			Engine.HoldKey (KeyCode.Escape);
		else if (words [0] == "wait" && Number (name, out seconds))
			Engine.Run (seconds);
		else if (words [0] == "show")
			Show (name);
		else
			Engine.Print ("commands: tap NAME, drag NAME X Y, key escape, wait SECONDS, show NAME");
		Engine.Frame ();
	}

	static bool Number (string text, out float value)
	{
		return float.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	static void Tap (string name)
	{
		GameObject go = GameObject.Find (name);
		if (go == null)
			Engine.Print ("no active object named " + name);
		else if (uiButtons.ContainsKey (name))
			uiButtons [name] ();
		else
			Engine.Tap (go);
	}

	static void Drag (string name, float x, float y)
	{
		GameObject go = GameObject.Find (name);
		if (go == null)
			Engine.Print ("no active object named " + name);
		else
			Engine.Drag (go, x, y);
	}

	static void Show (string name)
	{
		GameObject go = Engine.FindAny (name);
		if (go == null) {
			Engine.Print ("no object named " + name);
			return;
		}
		Engine.Print (name + ": active " + go.activeSelf + (go.activeSelf && !go.activeInHierarchy ? " (parent inactive)" : "") + ", tag " + go.tag
			+ ", position " + go.transform.position + ", scale " + go.transform.localScale + ", rotation " + go.transform.localEulerAngles
			+ (go.transform.parent ? ", parent " + go.transform.parent.name : ""));
		foreach (Component c in go.GetComponents<Component> ().Where (c => !(c is Transform)))
			Engine.Print ("  " + Describe (c));
	}

	static string Describe (Component c)
	{
		string text = c.GetType ().Name + (c is Behaviour ? (((Behaviour)c).enabled ? " on" : " off") : "");
		if (c is SpriteRenderer)
			text += ", sprite " + ((SpriteRenderer)c).sprite + ", alpha " + ((SpriteRenderer)c).color.a.ToString ("0.###", CultureInfo.InvariantCulture);
		if (c is Image)
			text += ", color " + ((Image)c).color;
		if (c is AudioSource)
			text += ((AudioSource)c).isPlaying ? ", playing" : ", silent";
		if (c is ParticleSystem)
			text += ((ParticleSystem)c).isPlaying ? ", playing" : ", stopped";
		if (c is tk2dButton)
			text += ", sends " + ((tk2dButton)c).messageName + " to " + ((tk2dButton)c).targetObject;
		return text;
	}
}
