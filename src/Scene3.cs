/*
 * Follows Scene2 for counts 3, 4, 7, 8 and 9, the values it routes to scene number 3. Start shows
 * the matching fruit, and play always moves on to scene number 4.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene3 : MonoBehaviour
{
	

	public GameObject apple;
	public GameObject peach;
	public GameObject mango;
	public GameObject orange;
	public GameObject pine;


	void Start ()
	{
		


		if (GameManager.Instance.fruit_count == 3) {
			apple.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 4) {
			pine.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 7) {
			peach.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 8) {
			mango.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 9) {
			orange.SetActive (true);
		}
	}



	public void play ()
	{
		// LoadScene completes on a later frame, so the Find below still reaches this scene's sound
		// object.
		LoadingScene.SceneNumber = 4;
		SceneManager.LoadScene ("LoadingScene");
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
	}

    // Update is called once per frame
    void Update()
    {

    }





}
