using UnityEngine;

public class FinishScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D coll)
	{
		if(coll.gameObject.tag=="Player")
		{
			// Kinematic stops physics moving the player; bodies without Rigidbody2D are skipped.
			if (coll.rigidbody2D!=null)
			{coll.rigidbody2D.isKinematic=true;}
			PlayerScript.speed=0;
			Camera.main.GetComponent<Game>().Complete(true,3);
		}
	}
}
