/*
 * Shows the single fruit object that matches GameManager.Instance.fruit_count when the scene
 * starts. The play button picks the next step by setting LoadingScene.SceneNumber and then loading
 * the scene named LoadingScene. Counts 1, 2, 5 and 6 go to scene number 4. Counts 3, 4, 7, 8 and 9
 * go to scene number 3.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Scene2 : MonoBehaviour
{

    public GameObject grapes;
	public GameObject apple;
	public GameObject pine;
	public GameObject strawberry;
	public GameObject blueberry;
	public GameObject banana;
	public GameObject peach;
	public GameObject mango;
	public GameObject orange;

    

	void Start ()
	{

		// The integer 1 is cast to the ad position enum, and because this runs in Start the banner
		// request is made once each time the scene starts.
		DorbeVan.ShowAddBanner ((DorbeVan.TeldetixAdPostion)1);

		// fruit_count is expected to be 1 to 9, and each check is separate, so a value outside
		// that range turns on no fruit and leaves every object as the scene set it up.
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



	public void play ()
	{
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();	
		// The button sound plays on every press, but a fruit_count outside 1 to 9 matches no
		// branch below, so nothing loads.
		if (GameManager.Instance.fruit_count == 1) {
			LoadingScene.SceneNumber = 4;
			SceneManager.LoadScene ("LoadingScene");
		}

		if (GameManager.Instance.fruit_count == 2) {
			LoadingScene.SceneNumber = 4;
			SceneManager.LoadScene ("LoadingScene");
		}
			
		if (GameManager.Instance.fruit_count == 3) {
			LoadingScene.SceneNumber = 3;
			SceneManager.LoadScene ("LoadingScene");
		}
			
		if (GameManager.Instance.fruit_count == 4) {
			LoadingScene.SceneNumber = 3;
			SceneManager.LoadScene ("LoadingScene");
		}
			
		if (GameManager.Instance.fruit_count == 5) {
			LoadingScene.SceneNumber = 4;
			SceneManager.LoadScene ("LoadingScene");
		}
			
		if (GameManager.Instance.fruit_count == 6) {
			LoadingScene.SceneNumber = 4;
			SceneManager.LoadScene ("LoadingScene");
		}

		if (GameManager.Instance.fruit_count == 7) {
			LoadingScene.SceneNumber = 3;
			SceneManager.LoadScene ("LoadingScene");
		}
			
		if (GameManager.Instance.fruit_count == 8) {
			LoadingScene.SceneNumber = 3;
			SceneManager.LoadScene ("LoadingScene");
		}
			
		if (GameManager.Instance.fruit_count == 9) {
			LoadingScene.SceneNumber = 3;
			SceneManager.LoadScene ("LoadingScene");
		}
	}

    // Update is called once per frame
    void Update()
    {

    }





}
