using UnityEngine;
using UnityEngine.UI;

public class ExitPopUp : MonoBehaviour
{
	//The Pop Up
	public GameObject ExitPopBg;
	
	//Rate Us And More Fun Object
	public GameObject playOfMainPage;
	public GameObject rateOfMainPage;
	public GameObject moreFunOfMainPage;
	
	//AudioSource For Button
	public AudioSource buttonAudioSource;
	
	//Audio Clip
	public AudioClip buttonClickSound;
	
	
	//Rate Us URL
	public string RateUs_Android ;
	
	//More Fun URL
	public string MoreFun_Android;
	
	//Rate Us URL For iOS Devices
	public string RateUs_iOS;
	
	//More Fun URL For iOS Devices
	public string MoreFun_iOS;
	
	//Color For Pop Up Background
	public Color[] arrayOfColors = new Color[7];

	//Start Function
	void Start ()
	{
		//Pop Up Will Not Display On Start
		ExitPopBg.SetActive(false);
	}
	
	//Update Function
	void Update ()
	{
		// GetKey stays true for every frame the key is held, so the activeSelf check limits the
		// setup to once per opening. Escape is also the Android back key.
		if (Input.GetKey(KeyCode.Escape))
		{
			if(ExitPopBg.activeSelf == false)
			{
				// Random.Range with ints excludes the upper bound, so any index from 0 to Length-1
				// can come up, 0 to 6 with seven colours. An empty array throws here.
				ExitPopBg.GetComponent<Image>().color = arrayOfColors[Random.Range(0, arrayOfColors.Length)];
				Debug.Log("Exit Button Pressed");
				ExitPopBg.SetActive (true);
				// The main-page buttons are optional and are skipped when not assigned.
				if(playOfMainPage != null)
				{
					playOfMainPage.SetActive(false);
				}
				if(rateOfMainPage != null)
				{
					rateOfMainPage.SetActive(false);
				}
				if(moreFunOfMainPage != null)
				{
					moreFunOfMainPage.SetActive(false);
				}
			}
			
		}
	}
	
	//Yes Button Function
	public void YesButton()
	{
		buttonAudioSource.PlayOneShot(buttonClickSound);

		//Quit The Game
		Application.Quit();
	}
	
	
	//When User CLicks On No
	public void NoButton()
	{
		buttonAudioSource.PlayOneShot(buttonClickSound);
		ExitPopBg.GetComponent<Image>().color = Color.white;
		ExitPopBg.SetActive(false);
		if(playOfMainPage != null)
		{
			playOfMainPage.SetActive(true);
		}
		if(rateOfMainPage != null)
		{
			rateOfMainPage.SetActive(true);
		}
		if(moreFunOfMainPage != null)
		{
			moreFunOfMainPage.SetActive(true);
		}
	}
	
	//Rate Us Button
	public void rateButton()
	{
		buttonAudioSource.PlayOneShot(buttonClickSound);
		Application.OpenURL(RateUs_Android);
	}
	
	//More Fun Button
	public void moreFunButton()
	{
		buttonAudioSource.PlayOneShot(buttonClickSound);
		Application.OpenURL(MoreFun_Android);
		
	}
}
