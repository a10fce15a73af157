// The engine's part of the game: the build list, and for each scene the objects its scripts look up
// by name or are given in fields, in the state the scripts expect. Art is blank sprites.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public const string RateUrl = "https://play.google.com/store/apps/details?id=com.example.icecreammaker";
	public const string MoreUrl = "https://play.google.com/store/search?q=example&c=apps";

	// In fruit_count order, 1 to 9.
	static readonly string[] fruits = { "grapes", "banana", "apple", "pine", "strawberry", "blueberry", "peach", "mango", "orange" };
	static readonly string[] pieceTags = { "grapes", "banana", "apple", "pineapple", "strawberry", "blueberry", "peach", "mango", "orange" };
	static readonly string[][] pieces = {
		new [] { "grape (0)", "grape (1)", "grape (2)", "grape (3)", "grape (4)", "grape (5)" },
		new [] { "banana1" },
		new [] { "apple1", "apple2" },
		new [] { "pineapple", "pineapple1", "pineapple2", "pineapple3" },
		new [] { "strawberry1" },
		new [] { "blueberry1" },
		new [] { "peach1" },
		new [] { "mango1", "mango2", "mango3" },
		new [] { "orange1" }
	};
	// Scene 8's topping groups, in button order: name stem, count, and the locked range.
	static readonly string[] groups = { "jelly ", "expression", "drink", "chocolate ", "sprinkle", "biscuit ", "extra" };
	static readonly int[] groupSizes = { 12, 10, 10, 12, 10, 12, 10 };
	static readonly int[] firstLocked = { 10, 7, 8, 10, 8, 1, 5 };
	static readonly int[] lastLocked = { 12, 10, 10, 12, 10, 4, 10 };

	// Starts the engine afresh with the build list: 0 Main, 1 to 9 Scene1 to Scene9, then LoadingScene.
	public static void Register ()
	{
		Engine.Reset ();
		Engine.AddScene ("Main", Title);
		Engine.AddScene ("Scene1", FruitChoice);
		Engine.AddScene ("Scene2", FruitShown);
		Engine.AddScene ("Scene3", TrimAndPeel);
		Engine.AddScene ("Scene4", Chop);
		Engine.AddScene ("Scene5", Blend);
		Engine.AddScene ("Scene6", Chill);
		Engine.AddScene ("Scene7", ConeFill);
		Engine.AddScene ("Scene8", Decorate);
		Engine.AddScene ("Scene9", () => { });
		Engine.AddScene ("LoadingScene", () => Make ("LoadingScene", 0, 0).AddComponent<LoadingScene> ());
	}

	static GameObject Make (string name, float x, float y, GameObject parent = null, string tag = null)
	{
		GameObject go = new GameObject (name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3 (x, y, 0);
		if (tag != null)
			go.tag = tag;
		return go;
	}

	static GameObject Picture (string name, float x, float y, GameObject parent = null, bool shown = true, string tag = null)
	{
		GameObject go = Make (name, x, y, parent, tag);
		SpriteRenderer renderer = go.AddComponent<SpriteRenderer> ();
		renderer.sprite = new Sprite { name = name };
		renderer.enabled = shown;
		return go;
	}

	// A sprite that starts transparent and is faded in.
	static GameObject Faded (string name, float x, float y)
	{
		GameObject go = Picture (name, x, y);
		go.GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		return go;
	}

	static GameObject Hidden (GameObject go)
	{
		go.SetActive (false);
		return go;
	}

	static GameObject Solid (GameObject go)
	{
		go.AddComponent<BoxCollider> ();
		return go;
	}

	static void Sounds (params string[] names)
	{
		foreach (string name in names)
			Make (name, 0, 0).AddComponent<AudioSource> ();
	}

	static GameObject[] Effects (params string[] names)
	{
		return names.Select (name => Make (name, 0, 0)).Select (go => go.AddComponent<ParticleSystem> ().gameObject).ToArray ();
	}

	static GameObject Button (string name, float x, float y, MonoBehaviour receiver, string message, bool on = true)
	{
		GameObject go = Solid (Picture (name, x, y));
		tk2dButton button = go.AddComponent<tk2dButton> ();
		button.targetObject = receiver.gameObject;
		button.messageName = message;
		button.enabled = on;
		return go;
	}

	// Drag brings its BoxCollider with it.
	static GameObject Draggable (string name, float x, float y, GameObject parent = null, string tag = null)
	{
		GameObject go = Picture (name, x, y, parent, true, tag);
		go.AddComponent<Drag> ();
		return go;
	}

	static T Script<T> () where T : MonoBehaviour
	{
		return Make (typeof(T).Name, 0, 0).AddComponent<T> ();
	}

	// Hands each object to the script's public field of the same name.
	static void Fill (MonoBehaviour script, params GameObject[] objects)
	{
		foreach (GameObject go in objects)
			if (script.GetType ().GetField (go.name) != null)
				script.GetType ().GetField (go.name).SetValue (script, go);
	}

	static GameObject[] HiddenFruits (params string[] names)
	{
		return names.Select (name => Hidden (Picture (name, 0, 0))).ToArray ();
	}

	static GameObject[] Mixers (float x, float y)
	{
		return Enumerable.Range (1, 8).Select (i => Picture ("mixer" + i, x, y, null, false)).ToArray ();
	}

	static void Title ()
	{
		Main main = Script<Main> ();
		main.bgsound = Make ("music", 0, 0).AddComponent<AudioSource> ();
		main.eye = Hidden (Picture ("eye", -1, 1));
		main.eye1 = Hidden (Picture ("eye1", 1, 1));
		main.lip = Picture ("lip", 0, 0.5f);
		GameObject bus = Picture ("bus", -8, -2);
		Picture ("wheel1", -1, -0.8f, bus);
		Picture ("wheel2", 1, -0.8f, bus);
		Picture ("1", 6, 4);
		Picture ("swing", -6, 2);
		Picture ("title", 0, 6);
		Sounds ("bussound", "buttonsound");
		Effects ("main particle");
		ExitPopUp exit = Script<ExitPopUp> ();
		exit.playOfMainPage = Picture ("play1", -10, -3);
		exit.rateOfMainPage = Picture ("rate-us", 6, -3);
		exit.moreFunOfMainPage = Picture ("more-games", 8, -3);
		exit.ExitPopBg = Make ("ExitPopBg", 0, 0);
		exit.ExitPopBg.AddComponent<Image> ();
		foreach (string name in new [] { "yes", "no", "rate", "more" })
			Picture (name, 0, 0, exit.ExitPopBg);
		exit.buttonAudioSource = GameObject.Find ("buttonsound").GetComponent<AudioSource> ();
		exit.buttonClickSound = new AudioClip { name = "click" };
		exit.RateUs_Android = RateUrl;
		exit.MoreFun_Android = MoreUrl;
		exit.arrayOfColors = new [] {
			new Color (1, 0.6f, 0.6f, 1), new Color (1, 0.8f, 0.5f, 1), new Color (1, 1, 0.6f, 1), new Color (0.6f, 1, 0.6f, 1),
			new Color (0.6f, 1, 1, 1), new Color (0.6f, 0.7f, 1, 1), new Color (0.9f, 0.6f, 1, 1)
		};
	}

	static void FruitChoice ()
	{
		Scene1 scene = Script<Scene1> ();
		Sounds ("buttonsound", "particles");
		Effects ("Gud");
		Make ("clips", 0, 5).AddComponent<Animator> ();
		Picture ("back", -8, 4);
		for (int i = 0; i < 9; i++) {
			GameObject fruit = Button (fruits [i], -3 + i % 3 * 3, 3 - i / 3 * 2.5f, scene, "fruitselection" + (i + 1));
			string number = i == 0 ? "" : " (" + i + ")";
			Picture ("face" + number, 0, 0, fruit);
			Picture ("hand1" + number, -0.5f, 0, fruit);
			Picture ("hand2" + number, 0.5f, 0, fruit);
			Picture ("close-eyes" + number, 0, 0.2f, fruit, false);
		}
	}

	static void FruitShown ()
	{
		Scene2 scene = Script<Scene2> ();
		Sounds ("buttonsound");
		Fill (scene, HiddenFruits (fruits));
		Button ("next", 8, -4, scene, "play");
	}

	static void TrimAndPeel ()
	{
		Scene3 scene = Script<Scene3> ();
		Sounds ("buttonsound", "particles", "scissorsound", "peelingsound");
		Effects ("Gud");
		Fill (scene, HiddenFruits ("apple", "peach", "mango", "orange", "pine"));
		Solid (Picture ("leaves", 2, 2, null, true, "leaves"));
		Solid (Picture ("peel", 2, -1, null, true, "peal"));
		Picture ("5", 2, -1.5f);
		GameObject scissor = Draggable ("scissor", -4, 2);
		scissor.AddComponent<Animator> ().enabled = false;
		scissor.AddComponent<ColliderScript> ();
		Draggable ("pealer", -4, -1).AddComponent<ColliderScript> ();
		Button ("next", 8, -4, scene, "play");
	}

	static void Chop ()
	{
		Scene4 scene = Script<Scene4> ();
		Sounds ("buttonsound", "particles");
		Effects ("Gud");
		ColliderScript plate = Solid (Picture ("plate", 3, 0)).AddComponent<ColliderScript> ();
		plate.pos1 = new [] { new Vector3 (2.6f, 0.4f, 0), new Vector3 (3.4f, 0.4f, 0), new Vector3 (2.6f, -0.4f, 0), new Vector3 (3.4f, -0.4f, 0) };
		// Each fruit's pieces hang under it, so only the chosen fruit's pieces show.
		for (int i = 0; i < 9; i++) {
			GameObject fruit = Hidden (Make (fruits [i], 3, 0));
			Fill (scene, fruit);
			for (int j = 0; j < pieces [i].Length; j++)
				Draggable (pieces [i] [j], -8 + j % 3 * 1.5f, 2 - j / 3 * 1.5f, fruit, pieceTags [i]);
		}
		Button ("next", 8, -4, scene, "play");
	}

	static void Blend ()
	{
		Scene5 scene = Script<Scene5> ();
		Sounds ("buttonsound", "particles", "liquidsound", "mixture", "slide");
		Effects ("magic1", "magic2", "milkpart", "Gud");
		GameObject mixer = Solid (Picture ("mixer", 0, 3));
		mixer.AddComponent<Animator> ().enabled = false;
		mixer.AddComponent<ColliderScript> ();
		Picture ("uper-part", 0, 4.2f);
		Fill (scene, Mixers (0, 3));
		for (int i = 0; i <= 7; i++)
			Faded ("mixer (" + i + ")", 0, 2.5f).AddComponent<Animator> ();
		Fill (scene, fruits.Select (name => Hidden (Draggable (name, -7, -3, null, "fruit"))).ToArray ());
		Draggable ("caramel", -5.5f, -3);
		Draggable ("piece", -4, -3);
		Draggable ("cheese1", -2.5f, -3, null, "cheese");
		Draggable ("cheese2", -7, -4.5f, null, "cheese");
		// The sugar rides on the spoon until it drops into the mixer.
		Solid (Picture ("spoon-sugar", 0, 0.3f, Draggable ("spoon", -5.5f, -4.5f)));
		Draggable ("egg", -4, -4.5f);
		Picture ("p1", -0.5f, 2, null, false);
		Picture ("p2", 0.5f, 2, null, false);
		Picture ("egg-paste", 0, 2, null, false);
		Draggable ("milk", 6, -3);
		Picture ("cap", 6, -2);
		Picture ("bg", 0, 0);
		Button ("open", -6, 3, scene, "onopen", false);
		Button ("onn", -6, 1.5f, scene, "ononn", false);
		Button ("off", -6, 0, scene, "onoff", false);
		Button ("next", 8, -4, scene, "play");
	}

	static void Chill ()
	{
		Scene6 scene = Script<Scene6> ();
		Sounds ("buttonsound", "steamsound", "doorslide", "slide");
		Effects ("Gud");
		Fill (scene, Mixers (-6, 3));
		Solid (Picture ("freezer", 0, 0)).AddComponent<ColliderScript> ();
		Draggable ("back-layer", -5, -3);
		Picture ("door", 2.58f, 0);
		Faded ("cooling-layer", 0, 0);
		Picture ("layer", 0, 0, null, false);
		Button ("on", -6, 0, scene, "ononn", false);
		Button ("off", -6, -1.5f, scene, "onoff", false);
		Button ("next", 8, -4, scene, "play");
	}

	static void ConeFill ()
	{
		Scene7 scene = Script<Scene7> ();
		Sounds ("buttonsound", "particles", "liquidsound", "liquidsound1", "slide");
		Effects ("Gud", "milkpart", "milkpart (1)", "milkpart (2)", "milkpart (3)", "milkpart (4)");
		Fill (scene, Effects ("conefill", "conefill1", "conefill2", "conefill3", "conefill4"));
		Fill (scene, Mixers (-6, 3));
		for (int i = 1; i <= 8; i++) {
			GameObject cream = Picture ("cream" + i, 5, 0, null, false);
			cream.transform.localScale = new Vector3 (0.2f, 0.2f, 1);
			Fill (scene, cream);
		}
		Draggable ("back-layer1", -5, -3);
		Picture ("cap", 2, 1);
		Picture ("hand", 4, 2, null, false);
		Button ("opener", 4, 3, scene, "onopener", false);
		Button ("opener1", 4, 3, scene, "onopener1", false).GetComponent<SpriteRenderer> ().enabled = false;
		Button ("next", 8, -4, scene, "play");
	}

	static void Decorate ()
	{
		Scene8 scene = Script<Scene8> ();
		Sounds ("buttonsound", "particles", "happy", "Wow", "nicejob", "outstanding", "tremendous");
		Effects ("Gud", "Gud1", "magic1", "magic2");
		// The cone carries its creams and the seven topping slots into the next scene.
		GameObject cone = Picture ("cone", 5, -1);
		GameObject[] creams = Enumerable.Range (1, 8).Select (i => Picture ("cream" + i, 0, 1, cone, false)).ToArray ();
		Fill (scene, creams);
		for (int slot = 1; slot <= 7; slot++)
			Make ("GameObject" + slot, 0, 1 + slot * 0.2f, cone).AddComponent<SpriteRenderer> ();
		for (int g = 0; g < groups.Length; g++)
			for (int i = 1; i <= groupSizes [g]; i++) {
				GameObject topping = Picture (groups [g] + i, -7.5f + (i - 1) % 6 * 1.5f, 3 - (i - 1) / 6 * 1.5f, null, false, groups [g].Trim ());
				topping.AddComponent<BoxCollider> ().enabled = false;
				Fill (topping.AddComponent<Scene8> (), creams);
				if (i >= firstLocked [g] && i <= lastLocked [g])
					topping.AddComponent<ElneRex_Rewaded_vieo_tk2d_final> ().enabled = false;
			}
		for (int badge = 0; badge <= 25; badge++)
			Picture (badge == 0 ? "videoButton" : "videoButton (" + badge + ")", -7.5f + badge % 9, -2 - badge / 9 * 0.5f, null, false);
		for (int button = 1; button <= 7; button++)
			Button ("button" + button, -8 + button * 1.5f, -4.5f, scene, "onbutton" + button);
		Button ("next", 8, -4, scene, "play");
	}
}
