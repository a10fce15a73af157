/*
 * Runs a step-by-step mixing scene in which GameManager.Instance.fruit_count decides which mixer
 * and cream sprites show and which milk and cone-fill particle systems play. Afterdrag pours milk
 * for two seconds, slides the background aside, moves the cap in, then turns on the hand hint and
 * the opener button. onopener starts the cone fill and grows the cream objects over three seconds
 * before turning on the opener1 button. onopener1 stops that same fill and slides the next object
 * in, and play leaves through the loading scene. Each step turns off its own button and turns on
 * the one the next step uses, and every call finds scene objects by name with GameObject.Find.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;


public class Scene7 : MonoBehaviour {
	/// <summary>
	/// Assigned in the Inspector; Start enables the SpriteRenderer of one mixer and one cream when
	/// fruit_count is 1 to 9, and none for any other value.
	/// </summary>
	public GameObject mixer1, mixer2,mixer3, mixer4,mixer5, mixer6,mixer7,mixer8;
	public GameObject cream1, cream2,cream3,cream4,cream5,cream6,cream7,cream8;
	public GameObject milk1, milk2,milk3,milk4,milk5;
	public GameObject conefill1, conefill2,conefill3,conefill4,conefill5;
	void Start () {
		// Makes back-layer1 pulse between its current scale and 1.1 in a ping-pong loop; Afterdrag
		// later starts a scale tween to 1 on the same object.
		iTween.ScaleTo(GameObject.Find("back-layer1"),iTween.Hash("x",1.1,"y",1.1,"time",1f,"easetype",iTween.EaseType.easeOutBounce,"looptype",iTween.LoopType.pingPong));
		// Several counts share one pair: 2, 3, 4 and 8 all show mixer4 with cream6, while 7 and 9
		// use cream6 with mixer5 and mixer2.
		if(GameManager.Instance.fruit_count==1){
			mixer3.GetComponent<SpriteRenderer> ().enabled = true;
			cream8.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==2){
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
			cream6.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==3){
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
			cream6.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==4){
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
			cream6.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==5){
			mixer1.GetComponent<SpriteRenderer> ().enabled = true;
			cream2.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==6){
			mixer7.GetComponent<SpriteRenderer> ().enabled = true;
			cream5.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==7){
			mixer5.GetComponent<SpriteRenderer> ().enabled = true;
			cream6.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==8){
			mixer4.GetComponent<SpriteRenderer> ().enabled = true;
			cream6.GetComponent<SpriteRenderer> ().enabled = true;
		}
		if(GameManager.Instance.fruit_count==9){
			mixer2.GetComponent<SpriteRenderer> ().enabled = true;
			cream6.GetComponent<SpriteRenderer> ().enabled = true;
		}
	}
	/// <summary>
	/// Runs the first half of the fill; onopener1 runs the second half after this coroutine turns
	/// on the opener1 button.
	/// </summary>
	IEnumerator onopener(){
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		// Turning off the opener button before anything else means a second press cannot restart
		// the fill during the three-second wait.
		GameObject.Find ("opener").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("opener1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("opener").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("liquidsound").GetComponent<AudioSource> ().Play ();
		// This count-to-emitter table must match the one in onopener1, or Stop would hit a
		// different emitter than the one playing; for example, count 5 plays "conefill" here and
		// stops "conefill" there.
		if(GameManager.Instance.fruit_count==1){
			GameObject.Find ("conefill2").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==2){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==3){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==4){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==5){
			GameObject.Find ("conefill").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==6){
			GameObject.Find ("conefill4").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==7){
			GameObject.Find ("conefill1").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==8){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==9){
			GameObject.Find ("conefill1").GetComponent<ParticleSystem> ().Play ();
		}
		// All eight objects named cream1 through cream8 are tweened to scale 1, not only the one
		// Start made visible, so each of those names must exist in the scene.
		for (int i = 1; i <= 8; i++) {
			iTween.ScaleTo(GameObject.Find ("cream"+i),iTween.Hash("x",1,"y",1,"time",3f,"easetype",iTween.EaseType.linear));
		}
		// The wait equals the three-second cream tween, so the hand and opener1 come back only
		// once the cream is full size.
		yield return new WaitForSeconds (3);
		GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("opener1").GetComponent<tk2dButton> ().enabled = true;
	}
	/// <summary>
	/// Ends the fill that onopener started, swaps the opener sprites back and reveals the next
	/// object.
	/// </summary>
	public void onopener1(){
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("opener1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("opener").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("opener1").GetComponent<SpriteRenderer> ().enabled = false;
		// Stops the liquid sound that onopener started, so the pour audio lasts exactly as long as
		// the user leaves the fill running.
		GameObject.Find ("liquidsound").GetComponent<AudioSource> ().Stop();
		if(GameManager.Instance.fruit_count==1){
			GameObject.Find ("conefill2").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==2){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==3){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==4){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==5){
			GameObject.Find ("conefill").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==6){
			GameObject.Find ("conefill4").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==7){
			GameObject.Find ("conefill1").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==8){
			GameObject.Find ("conefill3").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==9){
			GameObject.Find ("conefill1").GetComponent<ParticleSystem> ().Stop ();
		}
		// Slides the next object to local x 3.22 over one second.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.22, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));

	}
	/// <summary>
	/// Runs the milk pour; it ends by turning on the opener button that onopener turns off again.
	/// </summary>
	IEnumerator Afterdrag(){
		
		// Scales back-layer1 to 1 while the milk pours.
		iTween.ScaleTo(GameObject.Find("back-layer1"),iTween.Hash("x",1,"y",1,"time",1f,"easetype",iTween.EaseType.linear));
		// A short pause of 0.1 seconds comes before the pour sound and particles start.
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("liquidsound1").GetComponent<AudioSource> ().Play();
		// Uses the same grouping of counts as the cone fill; for example, 2, 3, 4 and 8 all share
		// "milkpart (3)".
		if(GameManager.Instance.fruit_count==1){
			GameObject.Find ("milkpart (2)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==2){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==3){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==4){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==5){
			GameObject.Find ("milkpart").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==6){
			GameObject.Find ("milkpart (4)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==7){
			GameObject.Find ("milkpart (1)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==8){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Play ();
		}
		if(GameManager.Instance.fruit_count==9){
			GameObject.Find ("milkpart (1)").GetComponent<ParticleSystem> ().Play ();
		}
		// The pour lasts two seconds. The stop table below must name the same emitter as the start
		// table above for each count.
		yield return new WaitForSeconds (2);
		GameObject.Find ("liquidsound1").GetComponent<AudioSource> ().Stop();
		if(GameManager.Instance.fruit_count==1){
			GameObject.Find ("milkpart (2)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==2){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==3){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==4){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==5){
			GameObject.Find ("milkpart").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==6){
			GameObject.Find ("milkpart (4)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==7){
			GameObject.Find ("milkpart (1)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==8){
			GameObject.Find ("milkpart (3)").GetComponent<ParticleSystem> ().Stop ();
		}
		if(GameManager.Instance.fruit_count==9){
			GameObject.Find ("milkpart (1)").GetComponent<ParticleSystem> ().Stop ();
		}
		// The background needs one second to reach local x -6.09. The cap starts moving after half
		// a second and takes another half second, so both finish together before the hand and
		// opener return.
		iTween.MoveTo(GameObject.Find("back-layer1"),iTween.Hash("x",-6.09,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		iTween.MoveTo (GameObject.Find ("cap"), iTween.Hash ("x", 0.63, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("opener").GetComponent<tk2dButton> ().enabled = true;
	}
		
	public void play(){
		// Set before LoadScene, so the value is in place when LoadingScene starts.
		LoadingScene.SceneNumber = 8;
		UnityEngine.SceneManagement.SceneManager.LoadScene ("LoadingScene");
		// A LoadScene call in the default single mode takes effect at the end of the frame, so
		// these lookups still find this scene's sound objects.
		GameObject.Find ("buttonsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("particles").GetComponent<AudioSource> ().Play ();
	}
	void Update () {
		
	}
}
