/*
 * Each frame while the game is unpaused, turns the speed and rev needles from the body's forward
 * velocity and the slower wheel's spin, and fails the run when the car stalls back-wheel-first or
 * leaves the camera's view.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {
	
	public static float speed=0;
	public MSprite speedArrow;
	public GameObject[] wheels;
	public MSprite tahArrow;
	private float timer;
	
	void Start () {
		transform.position=new Vector3(0,2,1);
		speed=0;
	}
	
	void Update () {
		if(Time.timeScale!=0)
		{
			if(rigidbody2D.velocity.x>0){
				speedArrow.rotation=140-rigidbody2D.velocity.x*25;
			}
			
			float angularVel=Mathf.Min(wheels[0].rigidbody2D.angularVelocity,wheels[1].rigidbody2D.angularVelocity);
			
			tahArrow.rotation=140+(angularVel/8);
			
			if(Mathf.Abs(rigidbody2D.velocity.x)<1){
				// Below 1 unit/s, a back wheel ahead of the front wheel ends the run as failed.
				if(GameObject.Find("backWheel").transform.position.x>GameObject.Find("frontWheel").transform.position.x){
					Camera.main.GetComponent<Game>().Complete(false,0);
				}	
			}
			
			if(!renderer.IsVisibleFrom(Camera.main))
			{
				Camera.main.GetComponent<Game>().Complete(false,0);
			}
		}
	}
}
