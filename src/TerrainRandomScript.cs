/*
 * Builds a random terrain whose length and hill count grow with the current level, then scatters
 * decorations and rows of bonuses along its edge collider. Start configures and generates the
 * TerrainEditor2D, then positions the terrain and the finish piece. It then walks the collider
 * points. Finally it asks the main camera's Game component to recount the score with 0 and enables
 * the collider.
 */
using UnityEngine;

public class TerrainRandomScript : MonoBehaviour {
	public GameObject dicorate;
	private int dicorateRange;
	public Sprite[] frames;
	public GameObject finish;
	public GameObject enemy;
	public GameObject bonus;
	public GameObject house;
	public GameObject trap;
	public GameObject  finishTerrain;

	// Use this for initialization
	void Start () {
		TerrainEditor2D te = GetComponent<TerrainEditor2D> ();
		// Level 2 gives a width of 200, 50 hills and a texture size of 100.
		te.Width = 100+MApplication.instance.currentLevel*50;
		te.Height = 50;

		te.RndAmplitude = 4.5f;
		te.RndHeight = 25f;
				
		te.RndHillsCount = 20+ MApplication.instance.currentLevel*15;
		
		te.TextureSize = te.Width/2;
		te.MainMaterial = (Material)Resources.Load ("MyMaterial/Terrain", typeof(Material));
		
		te.FixSides = true;
		te.LeftFixedPoint = 25f;
		te.RightFixedPoint = 25f;
		te.CapTextureTiling = te.Width;
		te.CreateTerrain();
		te.RandomizeTerrain();
		
		Vector3 start = GameObject.Find ("startTerrain").transform.position;
		
		gameObject.transform.position = new Vector3 (10, -25, start.z);
		// Decoration spacing shrinks by 2 points per level, down to 1 at level 20.
		dicorateRange = 41 - MApplication.instance.currentLevel*2;
		te.UpdateCollider ();
		// With height 50 and a right fixed point of 25, the finish piece's y is -25, level with
		// the terrain's own y, at the terrain's right end.
		finishTerrain.transform.position = new Vector3 (transform.position.x + te.Width, te.RightFixedPoint - te.Height, transform.position.z);
		Vector2[] pointVector = GetComponent<EdgeCollider2D> ().points;
		// The bounds keep six points on each side of i, which the bonus loop reads at i-6 and i+6.
		// Because a matching i is a nonzero multiple of dicorateRange, i-dicorateRange is never
		// negative.
		for (int i = 6; i + 6 < pointVector.Length; i++) {
			// Every dicorateRange-th collider point with 6 points on each side gets one decoration
			// and a row of bonuses.
			if (i%dicorateRange==0)
			{
				// Random.Range with int bounds excludes its maximum, so the point is picked from
				// i-dicorateRange to i inclusive.
				Vector2 dicorateCoordinates = pointVector[Random.Range(i-dicorateRange,i+1)];
				// z comes out as 0 or 1. The next line turns 0 into -1, and -1 also selects the
				// sorting settings below.
				Vector3 dicorateOut = new Vector3(dicorateCoordinates.x+transform.position.x, dicorateCoordinates.y+transform.position.y, Random.Range(0,2));
				if(dicorateOut.z==0)dicorateOut.z = -1;
				GameObject decoration = Instantiate (dicorate, dicorateOut, new Quaternion (0, 0, 0, 0)) as GameObject;
				// The index suffix gives each clone a name distinct from the other decorations
				// made in this loop, which the GameObject.Find lookups below rely on.
				decoration.name = decoration.name + i.ToString();
				GameObject.Find (decoration.name).GetComponent<SpriteRenderer> ().sprite = frames [Random.Range (0, frames.Length)];
				// Lifts the decoration by a third of its sprite height.
				dicorateOut.y+=  GameObject.Find(decoration.name).GetComponent<MSprite>().height/3;
				decoration.transform.position=dicorateOut; 
				if (dicorateOut.z==-1)
				{ 
					GameObject.Find (decoration.name).GetComponent<SpriteRenderer> ().sortingLayerID = 7;
					GameObject.Find (decoration.name).GetComponent<SpriteRenderer> ().sortingOrder = 7;
					GameObject.Find (decoration.name).GetComponent<SpriteRenderer> ().sortingLayerName = "main";
				}
				Vector2 bonusCoordinates = pointVector[Random.Range(i,i+1)];
				// Seven bonuses at every second point from i-6 to i+6.
				for (int j = -6; j<7;j+=2)
				{
					bonusCoordinates = pointVector[i+j];
					Vector3 bonusOut = new Vector3(bonusCoordinates.x+transform.position.x, bonusCoordinates.y+transform.position.y+1, -1);
					Instantiate (bonus, bonusOut, new Quaternion (0, 0, 0, 0));
				}

			}
		}

		Camera.main.GetComponent<Game> ().recountScore (0);
		collider2D.enabled = true;
	}

	
	// Update is called once per frame
	void Update () {
		
	}

	void OnCollisionStay2D (Collision2D coll) {
	}

	void OnCollisionExit2D (Collision2D coll) {

	}
}
