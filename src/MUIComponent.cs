using UnityEngine;

/// <summary>
/// Base of the UI pieces: size from the object's sprite and its scale.
/// </summary>
public class MUIComponent : MonoBehaviour
{
	public float width {
		get { return GetComponent<SpriteRenderer> ().sprite.bounds.size.x * scaleX; }
	}
	public float height {
		get { return GetComponent<SpriteRenderer> ().sprite.bounds.size.y * scaleY; }
	}
	public float scaleX {
		get { return transform.localScale.x; }
		set { transform.localScale = new Vector3 (value, transform.localScale.y, transform.localScale.z); }
	}
	public float scaleY {
		get { return transform.localScale.y; }
		set { transform.localScale = new Vector3 (transform.localScale.x, value, transform.localScale.z); }
	}
}
