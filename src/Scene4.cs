/*
 * Shows the fruit for any fruit_count from 1 to 9, with the same mapping as Scene2. Its play
 * button sends every count on to scene number 5 through the loading scene.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene4 : MonoBehaviour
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

    void Start()
	{


		// The checks are independent, so exactly one fruit turns on for a count in range and none
		// for any other value.
		if (GameManager.Instance.fruit_count == 1) {
			grapes.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 2) {
			banana.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 3) {
			apple.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 4) {
			pine.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 5) {
			strawberry.SetActive (true);
		}

		if (GameManager.Instance.fruit_count == 6) {
			blueberry.SetActive (true);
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



	public void play()
	{ 
		 // SceneNumber is assigned before LoadScene, and the sound can play afterwards because the
		 // scene switch happens on a later frame.
		 LoadingScene.SceneNumber = 5;
		SceneManager.LoadScene ("LoadingScene");
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
	}

	// Update is called once per frame
	void Update()
	{

	}





}
