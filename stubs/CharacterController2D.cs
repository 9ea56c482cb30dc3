// Stand-in for the CharacterController2D plug-in (not the plug-in): no movement, only its trigger
// events, which the game can listen to, and the hand-over to the CC2DTriggerHelper on its children.
using System;
using UnityEngine;

public class CharacterController2D : MonoBehaviour
{
	public event Action<Collider2D> onTriggerEnterEvent, onTriggerStayEvent, onTriggerExitEvent;

	void Awake ()
	{
		for (int i = 0; i < transform.childCount; i++) {
			CC2DTriggerHelper helper = transform.GetChild (i).GetComponent<CC2DTriggerHelper> ();
			if (helper != null)
				helper.setParentCharacterController (this);
		}
	}

	public void OnTriggerEnter2D (Collider2D col)
	{
		onTriggerEnterEvent?.Invoke (col);
	}

	public void OnTriggerStay2D (Collider2D col)
	{
		onTriggerStayEvent?.Invoke (col);
	}

	public void OnTriggerExit2D (Collider2D col)
	{
		onTriggerExitEvent?.Invoke (col);
	}
}
