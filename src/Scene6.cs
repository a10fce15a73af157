/*
 * Runs the cooling step. Start pulses the back layer and enables the same mixer sprite per
 * fruit_count as Scene5, so the chosen mixture carries over. Pressing on sets the shared
 * start_ani1 flag, and Update then fades in the cooling layer. When that layer is opaque the off
 * button unlocks, and pressing off opens the door and slides the next button in. play then moves
 * to scene number 7.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class Scene6 : MonoBehaviour
{
	

	/// <summary>
	/// Mapped from fruit_count as in Scene5: 1 uses mixer3, while 2, 3, 4 and 8 use mixer4. 5 uses
	/// mixer1, 6 uses mixer7, 7 uses mixer5 and 9 uses mixer2.
	/// </summary>
	public GameObject mixer1;
	public GameObject mixer2;
	public GameObject mixer3;
	public GameObject mixer4;
	public GameObject mixer5;
	public GameObject mixer6;
	public GameObject mixer7;
	public GameObject mixer8;
	// Use this for initialization
	void Start ()
	{
		iTween.ScaleTo (GameObject.Find ("back-layer"), iTween.Hash ("x", 1.1, "y", 1.1,  "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
		// start_ani1 can still hold whatever Scene5 left in it, so clearing it keeps the fade from
		// starting before on is pressed.
		GameManager.Instance.start_ani1 = false;
		if (GameManager.Instance.fruit_count == 1) {
			mixer3.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 2) {
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 3) {
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 4) {
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 5) {
			mixer1.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 6) {
			mixer7.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 7) {
			mixer5.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 8) {
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if (GameManager.Instance.fruit_count == 9) {
			mixer2.GetComponent<SpriteRenderer> ().enabled = true;
		}
	}

	public void ononn ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		GameObject.Find ("on").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("on"), iTween.Hash ("x", 1, "y", 1,  "time", 1f, "easetype", iTween.EaseType.linear));
		// From here Update raises the cooling-layer alpha every frame.
		GameManager.Instance.start_ani1 = true;
		GameObject.Find ("steamsound").GetComponent<AudioSource> ().Play ();
	}

	public void onoff ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		GameObject.Find ("steamsound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = false;
		iTween.ScaleTo (GameObject.Find ("off"), iTween.Hash ("x", 1, "y", 1,  "time", 1f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("doorslide").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("door"), iTween.Hash ("x", 2.58,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.22,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
	}


	public void play ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		LoadingScene.SceneNumber = 7;
		SceneManager.LoadScene ("LoadingScene");
	}



	// Update is called once per frame
	void Update()
	{
		if (GameManager.Instance.start_ani1 == true) {
		
			// Alpha rises by 0.003 per frame with the colour set to white, so a fade from fully
			// transparent takes about 334 frames and its length depends on the frame rate.
			GameObject.Find ("cooling-layer").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, GameObject.Find ("cooling-layer").GetComponent<SpriteRenderer> ().color.a + 0.003f);
			if (GameObject.Find ("cooling-layer").GetComponent<SpriteRenderer> ().color.a >= 1) {
				// Clearing the flag first makes this block run once per press of on, after which
				// the layer sprite appears and off starts pulsing and accepts taps.
				GameManager.Instance.start_ani1 = false;
				GameObject.Find ("layer").GetComponent<SpriteRenderer> ().enabled = true;
				iTween.ScaleTo (GameObject.Find ("off"), iTween.Hash ("x", 1.1, "y", 1.1,  "time", 1f, "islocal", true, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find ("off").GetComponent<tk2dButton> ().enabled = true;
			}
		}
	}





}
