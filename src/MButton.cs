using UnityEngine;

/// <summary>
/// A button clicked through its Collider2D; a disabled collider locks it.
/// </summary>
public class MButton : MUIComponent
{
	public System.Action<MButton> onClick;

	void OnMouseUpAsButton ()
	{
		if (onClick != null) {
			onClick (this);
		}
	}
}
