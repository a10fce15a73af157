// Stand-in for 2D Toolkit's tk2dButton: the host gives it a receiver object and a method name, and
// a tap on its object sends that message to the receiver, only while the button is enabled.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;

	void OnMouseUp ()
	{
		if (enabled && targetObject)
			targetObject.SendMessage (messageName);
	}
}
