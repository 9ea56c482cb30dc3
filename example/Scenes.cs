// The host's part that Unity's scenes hold: each scene's objects with the game's components, wired as
// the scene wires them, and the car's motion that Unity's physics would give.
using UnityEngine;

public static class Scenes
{
	static T Add<T> (string name) where T : Component, new()
	{
		return new GameObject (name).AddComponent<T> ();
	}

	static MButton Button (string name)
	{
		MButton button = Add<MButton> (name);
		button.gameObject.AddComponent<Collider2D> ();
		return button;
	}

	static Sprite Sprite (float width, float height)
	{
		return new Sprite { bounds = new Bounds { size = new Vector3 (width, height, 0) } };
	}

	static GameObject Camera ()
	{
		GameObject camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ().transform.position = new Vector3 (0, 0, -10);
		return camera;
	}

	public static void Menu ()
	{
		Button ("PlayBtn");
		Button ("SettingsBtn");
		Add<Menu> ("Menu").music = new GameObject ("music");
	}

	public static PlayerScript Level (int level)
	{
		MApplication.instance.currentLevel = level;
		Camera ().AddComponent<Game> ().scoreLabel = Add<MLabel> ("Score");
		Add<TerrainEditor2D> ("startTerrain");
		TerrainRandomScript random = Add<TerrainEditor2D> ("terrain").gameObject.AddComponent<TerrainRandomScript> ();
		random.gameObject.AddComponent<EdgeCollider2D> ().enabled = false;
		random.dicorate = Add<SpriteRenderer> ("dicorate").gameObject;
		random.dicorate.AddComponent<MSprite> ();
		random.frames = new[] { Sprite (2, 3), Sprite (4, 6) };
		random.bonus = new GameObject ("bonus");
		random.finishTerrain = Add<FinishScript> ("finish").gameObject;
		random.finishTerrain.AddComponent<Collider2D> ().isTrigger = true;

		GameObject car = Add<Rigidbody2D> ("car").gameObject;
		car.tag = "Player";
		car.AddComponent<Collider2D> ();
		car.AddComponent<SpriteRenderer> ();
		PlayerScript player = car.AddComponent<PlayerScript> ();
		player.speedArrow = Add<MSprite> ("speedArrow");
		player.tahArrow = Add<MSprite> ("tahArrow");
		player.wheels = new[] { Add<Rigidbody2D> ("backWheel").gameObject, Add<Rigidbody2D> ("frontWheel").gameObject };
		return player;
	}

	// Puts the car at x, the camera following, with its velocity and wheel spins; flipped puts the back wheel ahead.
	public static void Move (PlayerScript car, float x, float velocityX, float backSpin, float frontSpin, bool flipped = false)
	{
		float back = flipped ? 1 : -1;
		car.transform.position = new Vector3 (x, 2, 1);
		UnityEngine.Camera.main.transform.position = new Vector3 (x, 0, -10);
		car.rigidbody2D.velocity = new Vector2 (velocityX, 0);
		car.wheels[0].transform.position = new Vector3 (x + back, 1, 1);
		car.wheels[1].transform.position = new Vector3 (x - back, 1, 1);
		car.wheels[0].rigidbody2D.angularVelocity = backSpin;
		car.wheels[1].rigidbody2D.angularVelocity = frontSpin;
	}

	public static void Shop ()
	{
		for (int index = 1; index <= 2; index++) {
			GunsPolojkaScript gun = Add<GunsPolojkaScript> ("gun" + index);
			gun.index = index;
			gun.bayBtn = Button ("gunBuyBtn" + index);
			gun.priceText = Add<tk2dTextMesh> ("gunPrice" + index);
			gun.dmgText = Add<tk2dTextMesh> ("gunStat" + index);
		}
		kalashPodlojkaScript kalash = Add<kalashPodlojkaScript> ("kalash");
		kalash.KalashUpBtn = Button ("kalashBuyBtn");
		kalash.damage = Add<tk2dTextMesh> ("kalashStat");
		kalash.price = Add<tk2dTextMesh> ("kalashPrice");
	}

	public static RateScript Rate ()
	{
		Camera ();
		RateScript rate = Add<SpriteRenderer> ("Rate").gameObject.AddComponent<RateScript> ();
		rate.GetComponent<SpriteRenderer> ().sprite = Sprite (20, 6);
		rate.rateLabel = Add<MLabel> ("RateLabel");
		rate.stars = new GameObject[5];
		for (int i = 0; i < 5; i++) {
			rate.stars[i] = Button ("star" + (i + 1)).gameObject;
			SpriteRenderer fill = Add<SpriteRenderer> ("starFill" + (i + 1));
			fill.enabled = false;
			fill.transform.parent = rate.stars[i].transform;
		}
		return rate;
	}

	// A terrain 20 wide and 10 high, as the terrain plug-in builds it in the editor.
	public static MyTestScrip Dig ()
	{
		TerrainEditor2D terrain = Add<EdgeCollider2D> ("terrain").gameObject.AddComponent<TerrainEditor2D> ();
		terrain.Width = 20;
		terrain.Height = 10;
		terrain.CreateTerrain ();
		return terrain.gameObject.AddComponent<MyTestScrip> ();
	}

	public static CharacterController2D Trigger ()
	{
		GameObject character = new GameObject ("character");
		Collider ("sensor", true).gameObject.AddComponent<CC2DTriggerHelper> ().transform.parent = character.transform;
		return character.AddComponent<CharacterController2D> ();
	}

	public static Collider2D Collider (string name, bool isTrigger)
	{
		Collider2D collider = Add<Collider2D> (name);
		collider.isTrigger = isTrigger;
		return collider;
	}
}
