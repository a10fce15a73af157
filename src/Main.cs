/*
 * Animates a title scene. On start it shows a banner, keeps one background music source across
 * scene loads, loops wheel spins and button wobbles, and drives a bus in over three seconds. Four
 * coroutines run alongside it: three blink sprites on a one-second cycle, and one waits for the
 * bus to arrive, then stops the wheels and the bus sound and brings in the title, particles and
 * play button. UI buttons call play, which plays a click, keeps the music alive, then loads scene
 * 1 or opens a store page.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.UI;


public class Main : MonoBehaviour 
{
	public GameObject eye;
	public GameObject eye1;
	public GameObject lip;
	public AudioSource bgsound;
	// The music source that play keeps across loads; a return to this scene plays on with it.
	static AudioSource music;

	void Start () 
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);

		// A music source left over from an earlier visit replaces this scene's own source, so the
		// tune carries on instead of starting again.
		if(music)
			bgsound = music;
		music = bgsound;

		// On a return to this scene the kept source is usually still playing, so this check stops
		// it from restarting.
		if(!bgsound.isPlaying)
			bgsound.Play();

		iTween.RotateBy(GameObject.Find("wheel1"),iTween.Hash("z",-45f,"speed",100f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.RotateBy(GameObject.Find("wheel2"),iTween.Hash("z",-45f,"speed",100f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));
		iTween.RotateBy(GameObject.Find("1"),iTween.Hash("z",-45f,"speed",100f,"looptype",iTween.LoopType.loop,"easetype",iTween.EaseType.linear));

		GameObject.Find ("bussound").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo(GameObject.Find("bus"),iTween.Hash("x",2.31,"time",3f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("swing"),iTween.Hash("z",-23.896f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("rate-us"),iTween.Hash("z",20f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));
		iTween.RotateTo(GameObject.Find("more-games"),iTween.Hash("z",20f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong));

		StartCoroutine("oneye1");
		StartCoroutine ("oneye");
		StartCoroutine ("function1");
		StartCoroutine ("onlip");

	}

	IEnumerator onlip()
	{
		// Hides the sprite for half a second and then shows it again. Starting a fresh copy of
		// itself before it ends makes the blink repeat for as long as the object lives.
		yield return new WaitForSeconds(0.5f);
		lip.SetActive (false);

		yield return new WaitForSeconds(0.5f);
		lip.SetActive (true);

		StartCoroutine ("onlip");

	}

	IEnumerator oneye()
	{
		yield return new WaitForSeconds(0.5f);
		eye.SetActive (true);

		yield return new WaitForSeconds(0.5f);
		eye.SetActive (false);

		StartCoroutine ("oneye");

	}

	IEnumerator oneye1()
	{
		yield return new WaitForSeconds(0.5f);
		eye1.SetActive (true);

		yield return new WaitForSeconds(0.5f);
		eye1.SetActive (false);

		StartCoroutine ("oneye1");

	}

	IEnumerator function1()
	{
		// The 3 second wait matches the 3 second bus move, so the wheels stop as the bus reaches x
		// 2.31.
		yield return new WaitForSeconds(3f);
		iTween.Pause(GameObject.Find("wheel1"));
		iTween.Pause(GameObject.Find("wheel2"));

		GameObject.Find ("bussound").GetComponent<AudioSource> ().Stop ();
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("y",-0.03,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find ("main particle").GetComponent<ParticleSystem> ().Play ();
		iTween.MoveTo(GameObject.Find("play1"),iTween.Hash("x",-4.1,"time",3f,"islocal",true,"easetype",iTween.EaseType.linear));

	}

	public void play(int btn)
	{
		GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();

		// Keeping the music object through LoadLevel lets Start find it again through music when
		// this scene loads later.
		DontDestroyOnLoad(bgsound);
		// Any btn value other than 1, 2 or 3 only plays the click.
		switch(btn)
		{
		case 1: Application.LoadLevel(1);
				break;

		case 2: Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.icecreammaker");
				break;

		case 3: Application.OpenURL("https://play.google.com/store/search?q=example&c=apps");
				break;
		}

	}

	void Update () 
	{
	
	}
}
