/*
 * Runs a fruit-picking screen. On start it shows a bottom banner, clears
 * GameManager.Instance.fruit_count, starts a blinking loop for nine characters and shakes the
 * "back" object. Each of the nine fruitselection coroutines handles one pick: it plays sound and
 * particle feedback, disables every fruit button, stores its own number 1–9 in fruit_count, slides
 * the picked fruit to a spot on the local row y = -4.6 and hides the matching character's face,
 * hands and closed-eye sprite. It then stops the blink loop, waits 1.5 seconds and loads
 * "LoadingScene" with LoadingScene.SceneNumber set to 2. Every object is looked up by name with
 * GameObject.Find at the moment of use, so a renamed or absent scene object makes Find return null
 * and the following GetComponent call throw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds no fields. The only state it keeps is the running blink coroutine, which is tracked by its
/// name "eyefunc" rather than by a stored reference.
/// </summary>
public class Scene1 : MonoBehaviour
{
	// Use this for initialization
	void Start () 
	{
		// The banner is requested before anything else in the scene starts, and its position comes
		// from the Bottom value of the nested position enum.
		TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.Bottom);

		// Reset to 0, so until a fruit is picked the shared count holds no choice; a pick later
		// sets it to a value from 1 to 9.
		GameManager.Instance.fruit_count=0;

		// Started by its string name so that StopCoroutine("eyefunc") in the selection coroutines
		// can stop it. Unity's string-based stop only reaches coroutines that were started with
		// the string overload.
		StartCoroutine("eyefunc");
		// iTween reads its options from this table by key. Here that means a shake of (1, 1, 1) on
		// the local rotation, lasting 50 seconds, with spring easing.
		Hashtable table = new Hashtable();
		table.Add("amount", new Vector3(1, 1, 1));
		table.Add("time", 50);
		table.Add("islocal", true);
		table.Add("easetype", iTween.EaseType.spring);
		iTween.ShakeRotation(GameObject.Find("back"), table);
	}

	/// <summary>
	/// Blink loop. Each pass waits 0.5 seconds with the eyes open, then shows the nine closed-eye
	/// sprites for 0.5 seconds, so one blink cycle takes 1 second. The pass does not loop
	/// internally; it ends by starting a fresh copy of itself under the same name, which lets the
	/// name-based StopCoroutine catch whichever copy is current.
	/// </summary>
	IEnumerator eyefunc()
	{
		// The eyes stay open for the first half-second of each cycle.
		yield return new WaitForSeconds (0.5f);

		// The nine sprites are "close-eyes" and "close-eyes (1)" through "close-eyes (8)", one per
		// character. Each suffix matches the face and hand objects with the same suffix that the
		// selection coroutines hide.
		GameObject.Find ("close-eyes").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (1)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (2)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (3)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (4)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (5)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (6)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (7)").GetComponent<SpriteRenderer> ().enabled=true;
		GameObject.Find ("close-eyes (8)").GetComponent<SpriteRenderer> ().enabled=true;

		// The closed-eye phase lasts half a second before the sprites are hidden again.
		yield return new WaitForSeconds (0.5f);

		GameObject.Find ("close-eyes").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (1)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (2)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (3)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (4)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (5)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (6)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (7)").GetComponent<SpriteRenderer> ().enabled=false;
		GameObject.Find ("close-eyes (8)").GetComponent<SpriteRenderer> ().enabled=false;

		// Starting the next pass from inside this one is what repeats the blink; without this line
		// the characters blink once and stop. The current pass ends right after this call, so the
		// chain keeps a single running copy.
		StartCoroutine ("eyefunc");
	}

	/// <summary>
	/// Handles a grapes pick. It is the first of nine coroutines that differ only in the number
	/// stored in fruit_count, the fruit that moves, its target x and the character suffix hidden.
	/// Input is shut off and the choice recorded before the 1.5 second wait, and the scene change
	/// happens last.
	/// </summary>
	IEnumerator fruitselection1()
	{
		// Feedback plays first: a click sound on "buttonsound", the "Gud" particle burst and a
		// second sound on "particles".
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();

		// Disabling the Animator on "clips" freezes whatever it animates at its current pose.
		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		// All nine fruit buttons are turned off, including the one just pressed. This stops any
		// further press from starting another selection coroutine during the wait, which would
		// overwrite fruit_count or queue a second scene load.
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		// Stores the choice as 1 for grapes. The full mapping is 1 grapes, 2 banana, 3 apple, 4
		// pine, 5 strawberry, 6 blueberry, 7 peach, 8 mango, 9 orange.
		GameManager.Instance.fruit_count=1;

		// Moves the picked fruit in local space to x 4.78, y -4.6 over 1 second at constant speed.
		// The 1.5 second wait below gives this tween time to finish before the scene is replaced.
		Hashtable table = new Hashtable ();
		table.Add ("x", 4.78f);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("grapes"), table);

		// Hides the face, both hands and closed-eye sprite of the unsuffixed character, the one
		// paired with grapes.
		GameObject.Find ("face").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes").GetComponent<SpriteRenderer> ().enabled = false;

		// Stops the blink loop by name. If another character's closed-eye sprite was showing at
		// that moment, it stays shown, because only this character's closed-eye sprite is hidden
		// above.
		StopCoroutine ("eyefunc");

		// This wait is the only delay between the pick and the scene change.
		yield return new WaitForSeconds (1.5f);

		// SceneNumber is written before LoadScene, so the value is already set when LoadingScene
		// is loaded. Every selection coroutine writes 2, so only fruit_count carries which fruit
		// was picked.
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles a banana pick: fruit_count 2, the banana moves to the same local target x 4.78 as
	/// grapes, and the characters suffixed (1) are hidden.
	/// </summary>
	IEnumerator fruitselection2()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=2;

		Hashtable table = new Hashtable ();
		table.Add ("x", 4.78f);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("banana"), table);

		// Suffix (1) ties this character to "close-eyes (1)" in the blink loop.
		GameObject.Find ("face (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (1)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (1)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles an apple pick: fruit_count 3, target x 2.99, character suffix (2). The two sounds
	/// and the particle burst start in a different order from the first two coroutines, but all
	/// start in the same frame.
	/// </summary>
	IEnumerator fruitselection3()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=3;

		Hashtable table = new Hashtable ();
		table.Add ("x", 2.99f);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("apple"), table);

		GameObject.Find ("face (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (2)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (2)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles a pine pick: fruit_count 4, target x 1.9, character suffix (3).
	/// </summary>
	IEnumerator fruitselection4()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=4;

		Hashtable table = new Hashtable ();
		table.Add ("x", 1.9);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("pine"), table);

		GameObject.Find ("face (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (3)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (3)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles a strawberry pick: fruit_count 5, target x 0.78, character suffix (4).
	/// </summary>
	IEnumerator fruitselection5()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=5;

		Hashtable table = new Hashtable ();
		table.Add ("x", 0.78f);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("strawberry"), table);

		GameObject.Find ("face (4)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (4)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (4)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (4)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles a blueberry pick: fruit_count 6, target x -0.52, character suffix (5).
	/// </summary>
	IEnumerator fruitselection6()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=6;

		Hashtable table = new Hashtable ();
		table.Add ("x", -0.52);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("blueberry"), table);

		GameObject.Find ("face (5)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (5)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (5)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (5)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles a peach pick: fruit_count 7, target x -1.73, character suffix (6).
	/// </summary>
	IEnumerator fruitselection7()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=7;

		Hashtable table = new Hashtable ();
		table.Add ("x", -1.73);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("peach"), table);

		GameObject.Find ("face (6)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (6)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (6)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (6)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles a mango pick: fruit_count 8, target x -2.79, character suffix (7).
	/// </summary>
	IEnumerator fruitselection8()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=8;

		Hashtable table = new Hashtable ();
		table.Add ("x", -2.79);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("mango"), table);

		GameObject.Find ("face (7)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (7)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (7)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (7)").GetComponent<SpriteRenderer> ().enabled = false;

		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	/// <summary>
	/// Handles an orange pick: fruit_count 9, target x -3.91, character suffix (8). From apple
	/// onward, each target lies 1.06 to 1.30 units left of the previous one; for example, mango to
	/// orange is -2.79 to -3.91, a step of 1.12.
	/// </summary>
	IEnumerator fruitselection9()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource>().Play();
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();

		GameObject.Find ("clips").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("grapes").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("banana").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("apple").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("pine").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("strawberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("blueberry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("peach").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mango").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("orange").GetComponent<tk2dButton> ().enabled = false;

		GameManager.Instance.fruit_count=9;

		Hashtable table = new Hashtable ();
		table.Add ("x", -3.91);
		table.Add ("y", -4.6f);
		table.Add ("time", 1);
		table.Add ("islocal", true);
		table.Add ("easetype", iTween.EaseType.linear);
		iTween.MoveTo (GameObject.Find ("orange"), table);

		// Suffix (8) is the last character, paired with "close-eyes (8)" in the blink loop.
		GameObject.Find ("face (8)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand1 (8)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2 (8)").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("close-eyes (8)").GetComponent<SpriteRenderer> ().enabled = false;

		// As in the other eight picks, the blink loop is stopped before the wait, so no blink pass
		// runs during the final 1.5 seconds.
		StopCoroutine ("eyefunc");

		yield return new WaitForSeconds (1.5f);

		// SceneNumber is 2 here as in every pick, so the destination does not depend on which
		// fruit was chosen.
		LoadingScene.SceneNumber = 2;
		SceneManager.LoadScene ("LoadingScene");
	}

	// Update is called once per frame
	void Update () {

	}
}
