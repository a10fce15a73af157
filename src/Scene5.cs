/*
 * Runs the mixing step as a chain in which each handler disables its own tk2dButton and enables
 * the next one. Start shows the fruit and one mixer sprite for fruit_count. afterdrag counts pours
 * in the shared collider_count and unlocks open at eight, and onopen then unlocks onn. ononn sets
 * start_ani1 so that Update fades in mixer (0) to mixer (7) until off unlocks. onoff stops the
 * mixer and slides next in, and play goes to scene number 6.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Scene5 : MonoBehaviour
{
	
	public GameObject apple;
	public GameObject strawberry;
	public GameObject mango;
	public GameObject pine;
	public GameObject orange;
	public GameObject banana;
	public GameObject grapes;
	public GameObject peach;
	public GameObject blueberry;
	/// <summary>
	/// Start enables the renderer of one of these per fruit_count, and no value from 1 to 9 picks
	/// mixer6 or mixer8.
	/// </summary>
	public GameObject mixer1;
	public GameObject mixer2;
	public GameObject mixer3;
	public GameObject mixer4;
	public GameObject mixer5;
	public GameObject mixer6;
	public GameObject mixer7;
	public GameObject mixer8;

	void Start ()
	{
		// Both values sit on the GameManager instance and may still hold values from an earlier
		// scene. Resetting them makes pours count from zero and keeps Update from fading before
		// onn is pressed.
		GameManager.Instance.collider_count = 0;
		GameManager.Instance.start_ani1 = false;
		// Counts 2, 3, 4 and 8 all share mixer4.
		if (GameManager.Instance.fruit_count == 1) {
		
			grapes.SetActive (true);
			mixer3.GetComponent<SpriteRenderer> ().enabled = true;
		}

        if (GameManager.Instance.fruit_count == 2) {
		
			banana.SetActive (true);
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 3) {
		
			apple.SetActive (true);
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 4) {
		
			pine.SetActive (true);
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 5) {
		
			strawberry.SetActive (true);
			mixer1.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 6) {
		
			blueberry.SetActive (true);
			mixer7.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 7) {
		
			peach.SetActive (true);
			mixer5.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 8) {
		
			mango.SetActive (true);
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}

		if (GameManager.Instance.fruit_count == 9) {
		
			orange.SetActive (true);
			mixer2.GetComponent<SpriteRenderer> ().enabled = true;
		}
	}

	IEnumerator onopen ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		// Disabling the button here stops a second tap while this sequence is running.
		GameObject.Find ("open").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("open"), iTween.Hash ("x", 1, "y", 1,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		// The top part starts turning 0.1 seconds after the button starts shrinking back to size
		// 1.
		yield return new WaitForSeconds (0.1f);
		iTween.RotateTo (GameObject.Find ("uper-part"), iTween.Hash ("z", 0.622f,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(GameObject.Find("onn"), iTween.Hash("x", 1.1, "y", 1.1, "time", 1f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
            GameObject.Find ("onn").GetComponent<tk2dButton> ().enabled = true;
	}
    
    
	IEnumerator afterdrag ()
	{
		GameObject.Find ("particles").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("magic1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("magic2").GetComponent<ParticleSystem> ().Play ();
		// Each call adds one, and open unlocks only when the total equals exactly 8.
		GameManager.Instance.collider_count++;
		GameObject.Find ("milkpart").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("liquidsound").GetComponent<AudioSource> ().Play ();
		// The pour lasts 2 seconds, and one second later milk slides to local x -3.64.
		yield return new WaitForSeconds (2);
		GameObject.Find ("milkpart").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("liquidsound").GetComponent<AudioSource> ().Stop ();
		yield return new WaitForSeconds (1);
		iTween.MoveTo (GameObject.Find ("milk"), iTween.Hash ("x", -3.64,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		if (GameManager.Instance.collider_count == 8) {
			
			GameObject.Find ("open").GetComponent<tk2dButton> ().enabled = true;
                iTween.ScaleTo(GameObject.Find("open"), iTween.Hash("x", 1.1, "y", 1.1, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
            }
	}

	public void ononn ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		GameObject.Find ("onn").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("onn"), iTween.Hash ("x", 1, "y", 1,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		// Only this method sets start_ani1 to true, and that is what starts the fade in Update.
		GameManager.Instance.start_ani1 = true;
		GameObject.Find ("mixer").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("mixture").GetComponent<AudioSource> ().Play ();
	}

	public void onoff ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("off"), iTween.Hash ("x", 1, "y", 1,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		GameObject.Find ("mixer").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("mixture").GetComponent<AudioSource> ().Stop ();
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.28,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		// Covers mixer (0) to mixer (7), the same eight objects that Update fades.
		for (int i = 0; i <= 7; i++) {
		
			GameObject.Find ("mixer (" + i + ")").GetComponent<Animator> ().enabled = false;
		}
	}

	public void play ()
	{
		
		LoadingScene.SceneNumber = 6;
		SceneManager.LoadScene ("LoadingScene");
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
	}

	// Update is called once per frame
	void Update()
	{
		if (GameManager.Instance.start_ani1 == true) {
		
			for (int i = 0; i <= 7; i++) {
			
				// Alpha gains 0.003 per frame and the colour is forced to white. From 0 it takes
				// about 334 frames, roughly 5.6 seconds at 60 frames per second, so the fade
				// length follows the frame rate.
				GameObject.Find ("mixer (" + i + ")").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("mixer (" + i + ")").GetComponent<SpriteRenderer> ().color.a + 0.003f);
				// The first sprite to reach 1 clears start_ani1, which ends the fade from the next
				// frame, and unlocks off with a pulsing scale.
				if (GameObject.Find ("mixer (" + i + ")").GetComponent<SpriteRenderer> ().color.a >= 1) {
					GameManager.Instance.start_ani1 = false;
					iTween.ScaleTo (GameObject.Find ("off"), iTween.Hash ("x", 1.1, "y", 1.1,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
					GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
				}
			}
		}
	}





}
