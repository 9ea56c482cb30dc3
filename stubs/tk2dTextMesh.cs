// Stand-in for 2D Toolkit's text mesh (not 2D Toolkit): it only keeps its text, nothing is drawn.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
}
