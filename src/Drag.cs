/*
 * Lets the user drag an object with the mouse while keeping the point where it was grabbed, and
 * raises down, move and up events along the way. On press it saves the position in
 * GameManager.Instance.is_old_position and starts sounds or animations picked by the object's name
 * or tag; on release it puts the object back at that position and stops them. While dragging,
 * "back-layer1" and "milk" are tested against fixed rectangles; entering one tweens the item into
 * place, removes this component and starts a coroutine on a scene object.
 */
using System;
using UnityEngine;

/// <summary>
/// The mouse callbacks fire only for objects with a collider, so Unity adds a BoxCollider when this
/// script is attached.
/// </summary>
[RequireComponent ( typeof( BoxCollider ))]

public class Drag : MonoBehaviour {

	private Vector3 screenPoint;
	/// <summary>
	/// Gap between the object and the cursor's world point at press, so the object keeps its grab
	/// point instead of jumping its centre under the cursor.
	/// </summary>
	private Vector3 offset;
	
	/// <summary>
	/// Subscribers get no arguments; they are raised at press, on every drag frame and at release.
	/// </summary>
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	void OnMouseDown() {
		// Example: object at (2,1,0) and cursor world point (1.5,1,0) give offset (0.5,0,0); a
		// later cursor point of (3,1,0) puts the object at (3.5,1,0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint( new Vector3 ( Input.mousePosition.x, Input.mousePosition.y, screenPoint.z ) );

		Cursor.visible = false;

		if (ActionDownEvent != null)
		{
			ActionDownEvent ( );
		}

		// Stored in one shared slot, so it holds only the most recently pressed object's start
		// position.
		GameManager.Instance.is_old_position = gameObject.transform.position;

		if(transform.name=="scissor") {
			GameObject.Find("scissor").GetComponent<Animator>().enabled = true;
			GameObject.Find("scissorsound").GetComponent<AudioSource>().Play();
		}



		if(transform.name=="milk")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
			// Pressing the milk also slides the "cap" object to local (-0.74, 0.07) over one
			// second.
			iTween.MoveTo(GameObject.Find("cap"),iTween.Hash("x",-0.74,"y",0.07,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		}

		if(transform.name=="caramel")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}
		
		if(transform.name=="piece")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}
		
		if(transform.name=="spoon")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}

		if(transform.name=="cheese1")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}

		if(transform.name=="cheese2")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}

		if(transform.tag=="fruit")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}

		if(transform.name=="back-layer1")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}

		if(transform.name=="back-layer")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Play();
		}

		if(transform.name=="pealer")
		{
			GameObject.Find("peelingsound").GetComponent<AudioSource>().Play();
		}

	}

	void OnMouseDrag() {
		Vector3 currentScreenPos = new Vector3( Input.mousePosition.x, Input.mousePosition.y, screenPoint.z );
		Vector3 currentPosition = Camera.main.ScreenToWorldPoint ( currentScreenPos ) + offset;
		
		transform.position = currentPosition;

		if (ActionMoveEvent != null)
		{
			ActionMoveEvent ( );
		}

		// The test runs after the move on each drag frame, with strict bounds: x between 0.94 and
		// 3.35, y between 1.44 and 3.55.
		if(transform.name=="back-layer1")
		{
			Debug.Log("rect5enter");
			if(gameObject.transform.position.x >0.94f)
			{
				if(gameObject.transform.position.x < 3.35f)
				{
					if(gameObject.transform.position.y >1.44f)
					{
						if(gameObject.transform.position.y < 3.55f)
						{
							// The tweens use local coordinates, while the zone test uses the world
							// position.
							iTween.RotateTo(GameObject.Find ("back-layer1"),iTween.Hash("z",33.90f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
							iTween.MoveTo(GameObject.Find("back-layer1"),iTween.Hash("x",2.28f,"y",2.33f,"time",1f,"islocal",true));
							// Removing Drag stops this zone firing again on later frames and stops
							// OnMouseUp from snapping the item back to its old position, so the
							// cursor and the slide sound are restored here instead.
							Cursor.visible = true;
							GameObject.Find("slide").GetComponent<AudioSource>().Stop();
							Destroy(GameObject.Find("back-layer1").GetComponent<Drag>());
							// The coroutine is started by its string name, so the name must match
							// the method on Scene7 exactly, including case.
							GameObject.Find("Scene7").GetComponent<Scene7>().StartCoroutine("Afterdrag");
						}
					}
				}
			}
		}


		// Milk zone: x between 0.14 and 1.1, y between -1.53 and -0.02.
		if(transform.name=="milk")
		{
			Debug.Log("rect5enter");

			if(gameObject.transform.position.x >0.14f)
			{

				if(gameObject.transform.position.x < 1.1f)
				{
					if(gameObject.transform.position.y >-1.53f)
					{

						if(gameObject.transform.position.y < -0.02f)
						{
							iTween.MoveTo(GameObject.Find ("milk"),iTween.Hash("x",3.43f,"y",-1.06f,"time",1f,"islocal",true));

							Cursor.visible = true;
							GameObject.Find("slide").GetComponent<AudioSource>().Stop();
							Destroy(GameObject.Find ("milk").GetComponent<Drag>());

							GameObject.Find("Scene5").GetComponent<Scene5>().StartCoroutine("afterdrag");

						}
					}
				}
			}
		}
	}

	void OnMouseUp() {
		Cursor.visible = true;

		if (ActionUpEvent != null)
		{
			ActionUpEvent ( );
		}

		// Any item that still has this component goes back to where it was pressed.
		transform.position = GameManager.Instance.is_old_position;

		if(transform.name=="scissor")
		{
			// The scissor animation runs only while the scissor is held.
			GameObject.Find("scissor").GetComponent<Animator>().enabled = false;
			GameObject.Find("scissorsound").GetComponent<AudioSource>().Stop();
		}

		if(transform.name=="milk")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
		}

		if(transform.name=="caramel")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
		}
		
		if(transform.name=="piece")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
		}
		
		if(transform.name=="spoon")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
		}

		if(transform.name=="cheese1")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
			
		}
		
		if(transform.name=="cheese2")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
			
		}

		if(transform.tag=="fruit")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
			
		}

		if(transform.name=="back-layer1")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
			
		}

		if(transform.name=="back-layer")
		{
			GameObject.Find("slide").GetComponent<AudioSource>().Stop();
			
		}

		if(transform.name=="pealer")
		{
			GameObject.Find("peelingsound").GetComponent<AudioSource>().Stop();
		}
	}
}
