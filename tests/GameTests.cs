using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts on an empty scene and profile; Run starts the example as a new run would.
public class GameTests
{
	BaseProfile profile = MApplication.instance.profile;

	public GameTests ()
	{
		PlayerPrefs.path = Path.GetTempFileName ();
		Engine.Reset ();
		PlayerPrefs.Reload ();
	}

	static string Run (params string[] args)
	{
		StringWriter output = new StringWriter ();
		System.Console.SetOut (output);
		Engine.Reset ();
		PlayerPrefs.Reload ();
		Program.Main (args);
		return output.ToString ();
	}

	[Fact]
	public void MenuWiresButtonsKeepsOneMusicAndQuitsOnBack ()
	{
		Assert.Contains ("LoadLevel Levels\nLoadLevel Settings\nQuit\nMusic objects after two starts: 1", Run ("Menu"));
	}

	[Fact]
	public void LevelTerrainIsBuiltDecoratedAndScored ()
	{
		Scenes.Level (1);
		Engine.Frame (0.02f);
		GameObject terrain = GameObject.Find ("terrain");
		Vector2[] points = terrain.GetComponent<EdgeCollider2D> ().points;
		Assert.True (terrain.GetComponent<EdgeCollider2D> ().enabled);
		Assert.Equal (new[] { 151f, 35, 160, 21 }, new float[] { points.Length, terrain.GetComponent<TerrainEditor2D> ().RndHillsCount, GameObject.Find ("finish").transform.position.x, Engine.scene.FindAll (o => o.name == "bonus(Clone)").Count });
		Assert.Equal (new Vector3 (10, -25, 0), terrain.transform.position);
		Assert.Equal ("0", GameObject.Find ("Score").GetComponent<MLabel> ().text);
		foreach (int i in new[] { 39, 78, 117 }) {
			GameObject decoration = GameObject.Find ("dicorate(Clone)" + i);
			Vector3 at = decoration.transform.position;
			Assert.InRange (at.x - 10, i - 39, i);
			Assert.Equal (points[(int)at.x - 10].y + -25f + decoration.GetComponent<MSprite> ().height / 3, at.y);
			Assert.Equal (at.z == -1 ? "main" : null, decoration.GetComponent<SpriteRenderer> ().sortingLayerName);
		}
	}

	[Fact]
	public void EveryLevelLoads ()
	{
		for (int level = 1; level <= profile.maxLevels; level++)
			Assert.Contains ("finish: paused True, stars 3", Run ("Level", level.ToString ()));
	}

	[Fact]
	public void CarShowsItsMotionAndFailsFlippedOrOutOfView ()
	{
		Assert.Contains ("speedometer 90, tachometer 130", Run ("Level", "1", "flip"));
		Assert.Contains ("flip: paused True, stars 0, levels 1", Run ("Level", "1", "flip"));
		Assert.Contains ("away: paused True, stars 0, levels 1", Run ("Level", "1", "away"));
	}

	[Fact]
	public void CarNeitherFailsFastNorMovesOncePaused ()
	{
		PlayerScript car = Scenes.Level (1);
		Scenes.Move (car, 5, 2, 0, 0, true);
		Engine.Frame (0.02f);
		Assert.Equal (1, Time.timeScale);
		Time.timeScale = 0;
		Scenes.Move (car, 5, 1, 0, 0);
		Engine.Frame (0.02f);
		Assert.Equal (90, car.speedArrow.rotation);
	}

	[Fact]
	public void FinishTakesOnlyThePlayerAndCompletesTheLevel ()
	{
		Scenes.Level (2);
		GameObject.Find ("finish").SendMessage ("OnTriggerEnter2D", Scenes.Collider ("rock", false));
		Assert.Equal (1, Time.timeScale);
		Assert.Contains ("finish: paused True, stars 3, levels 3", Run ("Level", "2"));
	}

	[Fact]
	public void GunItemsBuyWhenGoldCoversThePrice ()
	{
		profile.gold = 400;
		Assert.Contains ("gold 400: Damage:100 x200 Arrmor:100 x200 Damage:2 x40 gunBuyBtn1\ngold 200: Damage:110 x220 Arrmor:100 x200 Damage:2 x40 gunBuyBtn2\ngold 0: Damage:110 x220 Arrmor:150 x300", Run ("Shop"));
	}

	[Fact]
	public void KalashnikovUpgradeBuysWhenGoldCoversThePrice ()
	{
		profile.gold = 39;
		Assert.Contains ("gold 39: Damage:100 x200 Arrmor:100 x200 Damage:2 x40 \n", Run ("Shop"));
		profile.gold = 40;
		Assert.Contains ("gold 0: Damage:100 x200 Arrmor:100 x200 Damage:3 x60 \n", Run ("Shop"));
	}

	[Fact]
	public void RatingWidgetFitsLocksSavedStarsAndOpensTheStoreOnFive ()
	{
		Assert.Contains ("scale 0.525, rating 0, locked stars 0\nclicked star 4: rating 4, label '', URL opened: \n", Run ("Rate", "4"));
		Assert.Contains ("clicked star 3: rating 4", Run ("Rate", "3"));
		Assert.Contains ("clicked star 5: rating 5, label 'Your Rating:', URL opened: market://details?id=com.example.game", Run ("Rate"));
	}

	[Fact]
	public void ProfileWritesDefaultsAndKeepsOnlyRisingProgressAcrossRuns ()
	{
		Assert.Equal (100, profile.rpgDmg);
		profile.setStars (3, 2);
		profile.setStars (3, 1);
		profile.levels = 4;
		profile.levels = 2;
		PlayerPrefs.Reload ();
		Assert.True (PlayerPrefs.HasKey ("rpgDmg"));
		Assert.Equal (new[] { 2, 5 }, new[] { profile.getStars (3), profile.levels });
	}

	[Fact]
	public void DiggingLowersOnlyTheTopWithinTheBrush ()
	{
		Assert.Contains ("dug at 10,10: 10 10 8 6 8 10 10 ; collider at x 10: 6", Run ("Dig"));
		MyTestScrip dig = Scenes.Dig ();
		Engine.Frame (0.02f);
		dig.editMesh (new Vector3 (10, 6, 0), 10);
		Vector3[] verts = dig.GetComponent<TerrainEditor2D> ().GetVertsPos ();
		Assert.Equal (new[] { 0.1f, 0 }, new[] { verts[20].y, verts[21].y });
	}

	[Fact]
	public void SensorForwardsOnlyTriggersToTheController ()
	{
		Assert.EndsWith ("coin (trigger)\nenters the sensor: rock (solid)\n", Run ("Trigger"));
	}

	[Fact]
	public void LineKeepsItsEquationAsAnEndMoves ()
	{
		Line line = new Line (new Vector2 (0, 0), new Vector2 (2, 0));
		Assert.Equal (new[] { 0f, -2, 0, 2, 2, 0, 0, -2, 1, 0 }, new[] { line.a, line.b, line.c, line.length, line.l.x, line.l.y, line.n.x, line.n.y, line.center.x, line.center.y });
		Assert.True (line.pointRelation (new Vector2 (1, 1)) < 0 && line.pointRelation (new Vector2 (1, -1)) > 0);
		line.p2 = new Vector2 (0, 2);
		Assert.Equal (new[] { 2f, 0, 0, 2 }, new[] { line.a, line.b, line.c, line.length });
	}
}
