/*
 * Reacts to objects that enter this object's trigger collider by playing sounds and particle
 * effects and tweening scene objects into place, choosing the reaction from the entering object's
 * tag or name. Food items tagged as fruits are sent to a random slot from pos1, and some are then
 * sent to fixed local spots. Each branch also slides the object named "next" and bursts the "Gud"
 * particles. Other ingredient branches add to the shared GameManager.Instance.collider_count, and
 * whichever of them raises it to 8 unlocks and pulses the "open" button. The "egg" and
 * "back-layer" branches pause between steps, so the handler is written as a coroutine.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every scene object this script drives is found by name with GameObject.Find at the moment of the
/// trigger. That call returns null when no active object has that name, and calling GetComponent on
/// null then throws a NullReferenceException.
/// </summary>
public class ColliderScript : MonoBehaviour
{

	// Use this for initialization
	void Start () 
	{

	}
	/// <summary>
	/// Target world positions for food items. Each food branch indexes it with Random.Range(0,4),
	/// which returns 0 to 3 because the integer upper bound is exclusive, so the array needs at
	/// least four entries or the lookup throws IndexOutOfRangeException.
	/// </summary>
	public Vector3[] pos1;
	/// <summary>
	/// Unity starts an IEnumerator-returning OnTriggerEnter as a coroutine, so the yield statements
	/// below pause only this reaction. The tag and name checks are separate if statements, not
	/// else-if, so an object whose tag and name both match, such as tag "fruit" and name "caramel",
	/// runs both blocks.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter");

		// Tags and names are compared with exact, case-sensitive string equality, so "Leaves" or a
		// trailing space would match no branch.
		if(other.gameObject.transform.tag=="leaves")
		{
			// Turning off the entering object's BoxCollider means it cannot fire this trigger
			// again while it is tweened inside the zone, so the sound, effects and counters run
			// once per object.
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			// The "islocal" option makes x and y relative to the parent's space. Any axis left out
			// of the hash, here z, keeps its current value.
			iTween.MoveTo(other.gameObject,iTween.Hash("x",-1.88,"y",-0.02,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			// Only x is given, so "next" slides sideways to local x 3.2 over one second. Every
			// food branch repeats this move, so a second match starts the same slide toward the
			// same place.
			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}
		if(other.gameObject.transform.tag=="peal")
		{
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			// The peel branch also hides the sprite on the object named "5" at the same moment the
			// peel starts to drop.
			GameObject.Find("5").GetComponent<SpriteRenderer>().enabled=false;
			iTween.MoveTo(other.gameObject,iTween.Hash("y",-2.66,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		
		}

		// Each food branch follows the same path: button and particle sounds, a random pos1 slot,
		// the collider disabled, the "next" slide and the "Gud" burst. None of them touches
		// collider_count.
		if(other.gameObject.transform.tag=="apple")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			// Example: if Random.Range returns 2, the apple heads to pos1[2]. Two apples can draw
			// the same index and end on the same spot.
			int x = Random.Range(0,4);
			// "position" is given without "islocal", so the target is read as a world position
			// rather than one relative to the parent.
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			// For this name a second MoveTo is started toward a fixed local spot. GameObject.Find
			// looks up the first active object called "apple1", which is the entering object only
			// when no other active object shares that name.
			if(other.gameObject.transform.name=="apple1")
			{
				iTween.MoveTo(GameObject.Find ("apple1"),iTween.Hash("x",-1.40,"y",0.069,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="apple2")
			{
				iTween.MoveTo(GameObject.Find ("apple2"),iTween.Hash("x",0.85,"y",0.04,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
		
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();

		}
		if(other.gameObject.transform.tag=="banana")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}
		if(other.gameObject.transform.tag=="orange")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}


		if(other.gameObject.transform.tag=="strawberry")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}

		// Up to six grapes, "grape (0)" through "grape (5)", each get their own fixed local target
		// after the random move. A grape with any other name gets only the random move.
		if(other.gameObject.transform.tag=="grapes")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			if(other.gameObject.transform.name=="grape (0)")
			{
				iTween.MoveTo(GameObject.Find ("grape (0)"),iTween.Hash("x",-0.846,"y",-0.83,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="grape (1)")
			{
				iTween.MoveTo(GameObject.Find ("grape (1)"),iTween.Hash("x",0.464,"y",-0.68,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="grape (2)")
			{
				iTween.MoveTo(GameObject.Find ("grape (2)"),iTween.Hash("x",-1.066,"y",-0.33,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="grape (3)")
			{
				iTween.MoveTo(GameObject.Find ("grape (3)"),iTween.Hash("x",0.314,"y",-0.1,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="grape (4)")
			{
				iTween.MoveTo(GameObject.Find ("grape (4)"),iTween.Hash("x",0.89,"y",-0.33,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="grape (5)")
			{
				iTween.MoveTo(GameObject.Find ("grape (5)"),iTween.Hash("x",-1.106,"y",-0.66,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}

		if(other.gameObject.transform.tag=="peach")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}
		if(other.gameObject.transform.tag=="blueberry")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}
		// Mango and pineapple follow the grape pattern: a random pos1 move, then a per-name local
		// target for the listed names.
		if(other.gameObject.transform.tag=="mango")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			if(other.gameObject.transform.name=="mango3")
			{
				iTween.MoveTo(GameObject.Find ("mango3"),iTween.Hash("x",-1.47,"y",-0.24,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="mango2")
			{
				iTween.MoveTo(GameObject.Find ("mango2"),iTween.Hash("x",-2.68,"y",-0.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="mango1")
			{
				iTween.MoveTo(GameObject.Find ("mango1"),iTween.Hash("x",1.37,"y",-0.32,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}
		if(other.gameObject.transform.tag=="pineapple")
		{
			GameObject.Find("buttonsound").GetComponent<AudioSource>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			
			int x = Random.Range(0,4);
			iTween.MoveTo(other.gameObject,iTween.Hash("position",pos1[x],"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;

			// This check compares against "pineapple", which is the same string as the tag, so an
			// object named exactly that gets the local target at x -1.32.
			if(other.gameObject.transform.name=="pineapple")
			{
				iTween.MoveTo(GameObject.Find ("pineapple"),iTween.Hash("x",-1.32,"y",-0.38,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="pineapple1")
			{
				iTween.MoveTo(GameObject.Find ("pineapple1"),iTween.Hash("x",1.65,"y",-0.25,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="pineapple2")
			{
				iTween.MoveTo(GameObject.Find ("pineapple2"),iTween.Hash("x",-3.07,"y",-0.58,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			if(other.gameObject.transform.name=="pineapple3")
			{
				iTween.MoveTo(GameObject.Find ("pineapple3"),iTween.Hash("x",1.69,"y",-0.47,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			}
			iTween.MoveTo(GameObject.Find ("next"), iTween.Hash("x",3.2,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));

			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		}

		// From here on, the ingredient branches count toward the shared total in
		// GameManager.Instance.collider_count instead of using pos1, and they play the "magic1"
		// and "magic2" particles.
		if(other.gameObject.transform.tag=="fruit")
		{
			GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			// Each qualifying entry adds one. With their colliders disabled after entry, eight
			// distinct qualifying objects bring the count from 0 to 8, assuming it starts at 0.
			GameManager.Instance.collider_count+=1;
			iTween.MoveTo(other.gameObject,iTween.Hash("x",4.08,"y",0.62,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			// The test is for equality with 8, so the unlock runs on the entry that makes the
			// count exactly 8. A count that moves past 8 does not repeat it.
			if(GameManager.Instance.collider_count==8)
			{
				GameObject.Find("open").GetComponent<tk2dButton>().enabled=true;
				// The pingPong loop type scales "open" between its current size and 1.1 and back
				// again, without stopping, to draw attention once the button's tk2dButton is
				// enabled.
				iTween.ScaleTo(GameObject.Find("open"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			}
		}
		// This branch and the ones for "piece", "spoon-sugar" and "egg" match on the object's name
		// rather than its tag. The "cheese" branch matches on its tag.
		if(other.gameObject.transform.name=="caramel")
		{
			GameManager.Instance.collider_count+=1;
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
			iTween.MoveTo(other.gameObject,iTween.Hash("x",3.5,"y",-0.68,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			if(GameManager.Instance.collider_count==8)
			{
				GameObject.Find("open").GetComponent<tk2dButton>().enabled=true;
				iTween.ScaleTo(GameObject.Find("open"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			}
		}
		if(other.gameObject.transform.name=="piece")
		{
			GameManager.Instance.collider_count+=1;
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
			iTween.MoveTo(other.gameObject,iTween.Hash("x",3.1,"y",-4.11,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			if(GameManager.Instance.collider_count==8)
			{
				GameObject.Find("open").GetComponent<tk2dButton>().enabled=true;
				iTween.ScaleTo(GameObject.Find("open"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			}
		}

		if(other.gameObject.transform.tag=="cheese")
		{   GameManager.Instance.collider_count+=1;
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();

			iTween.MoveTo(other.gameObject,iTween.Hash("x",-2.28,"y",-4.25,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			if(GameManager.Instance.collider_count==8)
			{
				GameObject.Find("open").GetComponent<tk2dButton>().enabled=true;
				iTween.ScaleTo(GameObject.Find("open"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			}
		}

		// The count goes up before the reparenting and move, so the eighth ingredient unlocks
		// "open" the moment it lands in the trigger.
		if(other.gameObject.transform.name=="spoon-sugar")
		{   GameManager.Instance.collider_count+=1;
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
			// Reparenting under "bg" before the local MoveTo makes x 0.43 and y -2.12 relative to
			// "bg" rather than the spoon's old parent. The spoon is found again by name, not taken
			// from other.
			GameObject.Find("spoon-sugar").transform.parent=GameObject.Find("bg").transform;
			iTween.MoveTo(other.gameObject,iTween.Hash("x",0.43,"y",-2.12,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			if(GameManager.Instance.collider_count==8)
			{
				GameObject.Find("open").GetComponent<tk2dButton>().enabled=true;
				iTween.ScaleTo(GameObject.Find("open"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			}
			
		}
		// The egg is hidden instead of moved. The sprites "p1", "p2" and "egg-paste" are shown in
		// its place, then the paste is tweened and p1 and p2 are hidden again.
		if(other.gameObject.transform.name=="egg")
		{   
			GameObject.Find("particles").GetComponent<AudioSource>().Play();
			GameObject.Find("magic1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("magic2").GetComponent<ParticleSystem>().Play();
			GameManager.Instance.collider_count+=1;
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			// Hiding the egg's sprite leaves its GameObject active, so later GameObject.Find
			// lookups by its name can still find it.
			other.gameObject.GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("p1").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("p2").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("egg-paste").GetComponent<SpriteRenderer>().enabled=true;
			// A 0.2 s pause lets the revealed sprites show before the paste starts moving.
			// WaitForSeconds uses scaled time, so a Time.timeScale of 0 holds the coroutine here.
			yield return new WaitForSeconds(0.2f);
			iTween.MoveTo(GameObject.Find("egg-paste"),iTween.Hash("x",0.59,"y",-2.22,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			// This wait matches the one-second paste tween, so p1 and p2 disappear as the paste
			// arrives.
			yield return new WaitForSeconds(1.0f);
			GameObject.Find("p1").GetComponent<SpriteRenderer>().enabled=false;
			GameObject.Find("p2").GetComponent<SpriteRenderer>().enabled=false;

			// The count is read about 1.2 s after the egg added to it, so it includes any
			// increments that other branches made during the waits.
			if(GameManager.Instance.collider_count==8)
			{
				GameObject.Find("open").GetComponent<tk2dButton>().enabled=true;
				iTween.ScaleTo(GameObject.Find("open"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
				GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			}
		}

		// A timed three-step sequence: the layer scales to 1 and moves into place, one second
		// later the door slides open with its sound, and one second after that the "on" button
		// starts pulsing and is enabled.
		if(other.gameObject.transform.name=="back-layer")
		{
			iTween.ScaleTo(GameObject.Find("back-layer"),iTween.Hash("x",1,"y",1,"time",1.0f, "easetype", iTween.EaseType.linear));
			other.gameObject.GetComponent<BoxCollider>().enabled=false;
			iTween.MoveTo(other.gameObject,iTween.Hash("x",-0.12,"y",-1.08,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
			// This wait matches the one-second layer tweens, so the door starts only after the
			// layer has settled.
			yield return new WaitForSeconds(1);
			GameObject.Find("doorslide").GetComponent<AudioSource>().Play();
			iTween.MoveTo(GameObject.Find("door"),iTween.Hash("x",-0.39,"time",1.0f,"islocal",true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds(1.0f);
			
			// The button pulses before it is enabled, but both happen in the same frame, so no
			// frame shows one without the other.
			iTween.ScaleTo(GameObject.Find("on"),iTween.Hash("x", 1.1, "y", 1.1, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "looptype", iTween.LoopType.pingPong));
			GameObject.Find ("on").GetComponent<tk2dButton>().enabled=true;
		}

	}



	// Update is called once per frame
	void Update () 
	{

	}
}
