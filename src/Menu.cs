/*
 * Main menu scene whose buttons load the Levels and Settings scenes and whose back action quits;
 * setup also creates the music object.
 */
using UnityEngine;

public class Menu : MScene {
	public GameObject music;
	protected override void InitGui ()
	{
		base.InitGui ();
		getButton ("PlayBtn").onClick = delegate(MButton a) {
				PlayClick ();
		};
		getButton ("SettingsBtn").onClick = delegate(MButton a) {
						SettingClick ();
				};
		if (GameObject.Find ("Music") == null) 
		{
			// The clone is renamed Music so the Find above sees it on later visits and no second
			// copy is made.
			Instantiate (music).name = "Music"; 

		}
	}
	public void PlayClick ()
	{
		Application.LoadLevel ("Levels");
	}
	
	public void SettingClick ()
	{
		Application.LoadLevel ("Settings");
	}

	protected override void OnBackClick()
	{
		base.OnBackClick ();
		Application.Quit ();
	}
	

}
