/*
 * Relays 2D trigger events from this object's collider to a CharacterController2D, but only when
 * the other collider is itself a trigger.
 */
using UnityEngine;

public class CC2DTriggerHelper : MonoBehaviour
{
	private CharacterController2D _parentCharacterController;

	
	/// <summary>
	/// Must be called before any trigger fires, because the handlers use the stored controller
	/// without a null check.
	/// </summary>
	public void setParentCharacterController( CharacterController2D parentCharacterController )
	{
		_parentCharacterController = parentCharacterController;
	}


	void OnTriggerEnter2D( Collider2D col )
	{
		if( col.isTrigger )
			_parentCharacterController.OnTriggerEnter2D( col );
	}

	
	void OnTriggerStay2D( Collider2D col )
	{
		if( col.isTrigger )
			_parentCharacterController.OnTriggerStay2D( col );
	}

		
	void OnTriggerExit2D( Collider2D col )
	{
		if( col.isTrigger )
			_parentCharacterController.OnTriggerExit2D( col );
	}

}
