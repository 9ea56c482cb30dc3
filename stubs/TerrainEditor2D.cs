// Stand-in for the TerrainEditor2D terrain plug-in (not the plug-in): a strip of vertex pairs, one pair
// a unit of Width (even index = top, odd = bottom), no mesh is drawn. Material and texture fields are
// only kept.
using UnityEngine;

public class TerrainEditor2D : MonoBehaviour
{
	public float Width = 100, Height = 50, RndHeight, RndAmplitude, TextureSize, CapTextureTiling, LeftFixedPoint, RightFixedPoint;
	public int RndHillsCount = 1;
	public bool FixSides;
	public Material MainMaterial;
	Vector3[] verts = new Vector3[0];

	public void CreateTerrain ()
	{
		verts = new Vector3[((int)Width + 1) * 2];
		for (int x = 0; x <= (int)Width; x++) {
			verts[x * 2] = new Vector3 (x, Height, 0);
			verts[x * 2 + 1] = new Vector3 (x, 0, 0);
		}
	}

	// Gives the top RndHillsCount hills of RndHeight ± RndAmplitude, kept in 0..Height.
	public void RandomizeTerrain ()
	{
		float[] peaks = new float[RndHillsCount + 1];
		for (int h = 0; h <= RndHillsCount; h++)
			peaks[h] = RndHeight + Random.Range (-RndAmplitude, RndAmplitude);
		if (FixSides) {
			peaks[0] = LeftFixedPoint;
			peaks[RndHillsCount] = RightFixedPoint;
		}
		for (int i = 0; i < verts.Length; i += 2) {
			float t = verts[i].x / Width * RndHillsCount;
			int h = t >= RndHillsCount ? RndHillsCount - 1 : (int)t;
			verts[i].y = Mathf.Clamp (peaks[h] + (peaks[h + 1] - peaks[h]) * (t - h), 0, Height);
		}
	}

	public Vector3[] GetVertsPos ()
	{
		return (Vector3[])verts.Clone ();
	}

	public void EditMesh (Vector3[] newVerts)
	{
		verts = (Vector3[])newVerts.Clone ();
	}

	public void UpdateCollider ()
	{
		Vector2[] points = new Vector2[verts.Length / 2];
		for (int i = 0; i < points.Length; i++)
			points[i] = verts[i * 2];
		GetComponent<EdgeCollider2D> ().points = points;
	}
}
