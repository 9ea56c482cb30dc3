/*
 * Shows the stored rating as lit stars and lets the player raise it by tapping a star. The fifth
 * star also opens a link read from the AppURL text resource.
 */
using UnityEngine;

public class RateScript : MUIComponent
{
	public GameObject[] stars;
	public MLabel rateLabel;
	// Use this for initialization
	void Start () 
	{
		// Limits the width to 70% of the world view width: a width of 8 in a view of 10 gives a
		// scale of 7/8 = 0.875.
		if (width > MApplication.instance.worldViewArea.width*0.7f)
		{
			scaleX = scaleY = MApplication.instance.worldViewArea.width*0.7f/width;
		} 
		Invoke ("init", 0.1f);
	}
	void init () 
	{
		// Lights stars 0 to rating-1 and disables their colliders, so only higher stars stay
		// tappable and the rating can only rise through these buttons. The stars array needs at
		// least five entries.
		if (MApplication.instance.profile.rating > 0 )
		{
			for (int i = 0; i < MApplication.instance.profile.rating; i++)
			{
				stars[i].transform.GetChild (0).GetComponent<SpriteRenderer> ().enabled = true;
				stars[i].GetComponent<MButton> ().collider2D.enabled = false;
			}
		}
		if (MApplication.instance.profile.rating == 5)
		{
			rateLabel.text = "Your Rating:";
		}
		// Each handler saves its rating and reruns init, which lights the stars again and
		// reassigns these same handlers.
		stars [0].GetComponent<MButton> ().onClick = delegate(MButton a) {
						MApplication.instance.profile.rating = 1;
						init();

				};

		stars [1].GetComponent<MButton> ().onClick = delegate(MButton a) {
			MApplication.instance.profile.rating = 2;
			init();
			 
		};
		stars [2].GetComponent<MButton> ().onClick = delegate(MButton a) {
			MApplication.instance.profile.rating = 3;
			init();
			 
		};
		stars [3].GetComponent<MButton> ().onClick = delegate(MButton a) {
			MApplication.instance.profile.rating = 4;
			init();
			 
		};
		stars [4].GetComponent<MButton> ().onClick = delegate(MButton a) {
			MApplication.instance.profile.rating = 5;

			init();
			TextAsset url = Resources.Load("AppURL") as TextAsset;
			Application.OpenURL(url.text);
			 
		};
				
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
