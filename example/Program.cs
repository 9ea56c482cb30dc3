// The start: plays Unity's part for the scene named on the command line (see README), then prints what
// the game's own code did. Progress stays in the stand-in's PlayerPrefs file for the next run.
using UnityEngine;

public static class Program
{
	static int count (string prefix)
	{
		return Engine.scene.FindAll (o => o.name.StartsWith (prefix)).Count;
	}

	static string text (string name)
	{
		return GameObject.Find (name).GetComponent<tk2dTextMesh> ().text + " ";
	}

	static string tops (TerrainEditor2D terrain)
	{
		string line = "";
		Vector3[] verts = terrain.GetVertsPos ();
		for (int x = 7; x <= 13; x++)
			line += verts[x * 2].y + " ";
		return line;
	}

	public static void Main (string[] args)
	{
		BaseProfile profile = MApplication.instance.profile;
		switch (args[0]) {
		case "Menu":
			Scenes.Menu ();
			Engine.Frame (0.02f);
			Engine.Click (GameObject.Find ("PlayBtn"));
			Engine.Click (GameObject.Find ("SettingsBtn"));
			Input.keyDown = KeyCode.Escape;
			Engine.Frame (0.02f);
			Scenes.Menu ();
			Engine.Frame (0.02f);
			Debug.Log ("Music objects after two starts: " + count ("Music"));
			break;
		case "Level":
			int level = args.Length > 1 ? int.Parse (args[1]) : MApplication.instance.currentLevel;
			PlayerScript car = Scenes.Level (level);
			Engine.Frame (0.02f);
			TerrainEditor2D terrain = GameObject.Find ("terrain").GetComponent<TerrainEditor2D> ();
			Vector3 finish = GameObject.Find ("finish").transform.position;
			Debug.Log ("level " + level + ": width " + terrain.Width + ", collider points " + terrain.GetComponent<EdgeCollider2D> ().points.Length + ", decorations " + count ("dicorate(Clone)")
				+ ", bonuses " + count ("bonus(Clone)") + ", finish at " + finish.x + "," + finish.y + ", score " + GameObject.Find ("Score").GetComponent<MLabel> ().text);
			Scenes.Move (car, 5, 2, -80, -40);
			Engine.Frame (0.02f);
			Debug.Log ("speedometer " + car.speedArrow.rotation + ", tachometer " + car.tahArrow.rotation);
			string variant = args.Length > 2 ? args[2] : "finish";
			Scenes.Move (car, variant == "finish" ? finish.x : 5, variant == "flip" ? 0 : 2, 0, 0, variant == "flip");
			if (variant == "away")
				Camera.main.transform.position = new Vector3 (100, 0, -10);
			if (variant == "finish")
				GameObject.Find ("finish").SendMessage ("OnTriggerEnter2D", car.collider2D);
			Engine.Frame (0.02f);
			Debug.Log (variant + ": paused " + (Time.timeScale == 0) + ", stars " + profile.getStars (level) + ", levels " + profile.levels);
			break;
		case "Shop":
			Scenes.Shop ();
			foreach (string button in new[] { "gunBuyBtn1", "gunBuyBtn2", "kalashBuyBtn", "" }) {
				Engine.Frame (0.02f);
				Debug.Log ("gold " + profile.gold + ": " + text ("gunStat1") + text ("gunPrice1") + text ("gunStat2") + text ("gunPrice2") + text ("kalashStat") + text ("kalashPrice") + button);
				if (button != "")
					Engine.Click (GameObject.Find (button));
			}
			break;
		case "Rate":
			RateScript rate = Scenes.Rate ();
			for (int i = 0; i < 3; i++)
				Engine.Frame (0.05f);
			Debug.Log ("scale " + rate.scaleX + ", rating " + profile.rating + ", locked stars " + System.Array.FindAll (rate.stars, s => !s.GetComponent<Collider2D> ().enabled).Length);
			int star = args.Length > 1 ? int.Parse (args[1]) : 5;
			Engine.Click (rate.stars[star - 1]);
			Debug.Log ("clicked star " + star + ": rating " + profile.rating + ", label '" + rate.rateLabel.text + "', URL opened: " + Application.openedURL);
			break;
		case "Dig":
			MyTestScrip dig = Scenes.Dig ();
			Engine.Frame (0.02f);
			TerrainEditor2D ground = dig.GetComponent<TerrainEditor2D> ();
			Debug.Log ("top at x 7..13: " + tops (ground));
			dig.editMesh (new Vector3 (10, 10, 0), 2);
			Debug.Log ("dug at 10,10: " + tops (ground) + "; collider at x 10: " + ground.GetComponent<EdgeCollider2D> ().points[10].y);
			break;
		case "Trigger":
			Scenes.Trigger ().onTriggerEnterEvent += collider => Debug.Log ("reached the controller: " + collider.gameObject.name);
			foreach (Collider2D other in new[] { Scenes.Collider ("coin (trigger)", true), Scenes.Collider ("rock (solid)", false) }) {
				Debug.Log ("enters the sensor: " + other.gameObject.name);
				GameObject.Find ("sensor").SendMessage ("OnTriggerEnter2D", other);
			}
			break;
		}
	}
}
