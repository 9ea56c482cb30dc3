using UnityEngine;

public class MyTestScrip : MonoBehaviour {
	TerrainEditor2D _myTerrainEditor2D;
	public float BrushHardness=2;
	
	void Start () {
		
		_myTerrainEditor2D=GetComponent<TerrainEditor2D>();
		_myTerrainEditor2D.enabled=true;
	}
	
	//When you hold the mouse of the terrain and move, draw holes in the mesh
	//Para cuando pulses con el raton y te desplaces, haga agujeros en el mesh
	public void editMesh (Vector3 pos, float brushSize) {
		// Repeats the dig 20 times, re-reading the mesh each pass, so depth adds up.
		for(int i=0;i<20;i++)
		{
			//We get the vertices of the mesh
			//Obtenemos los vertices del mesh
			Vector3[] verts=_myTerrainEditor2D.GetVertsPos();			
			// Only even-indexed vertices are dug.
			for(int j=0;j<verts.Length;j+=2)
			{
				
				if(Vector2.Distance(verts[j],new Vector2(pos.x,pos.y))<=brushSize)
				{
					// Example: brushSize 1, distance 0.4 and hardness 2 lower the vertex by 1.2.
					float dist=brushSize-Vector2.Distance(verts[j],new Vector2(pos.x,pos.y));
					verts[j]-=new Vector3(0,dist*BrushHardness,0);
					if(verts[j].y<0.1f){verts[j].y=0.1f;}		//If so we paint the minimum height
					//Si es asi le damos la altura minima
					if(verts[j].y>_myTerrainEditor2D.Height){verts[j].y=_myTerrainEditor2D.Height;}		//If so we paint the maximum height
					//Si es asi le damos la altura maxima
				}
				
			}
			_myTerrainEditor2D.EditMesh(verts);
			_myTerrainEditor2D.UpdateCollider();
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
