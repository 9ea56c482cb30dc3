using UnityEngine;

public class MSprite : MUIComponent
{
	// Angle about z, in degrees.
	public float rotation {
		get { return transform.eulerAngles.z; }
		set { transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y, value); }
	}
}
