using UnityEngine;

/// <summary>
/// Base of the scenes: builds the GUI on start and answers the back key.
/// </summary>
public class MScene : MonoBehaviour
{
	void Start ()
	{
		InitGui ();
	}

	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			OnBackClick ();
		}
	}

	protected virtual void InitGui ()
	{
	}

	protected virtual void OnBackClick ()
	{
	}

	protected MButton getButton (string name)
	{
		return GameObject.Find (name).GetComponent<MButton> ();
	}
}
