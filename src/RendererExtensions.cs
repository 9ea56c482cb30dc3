using UnityEngine;

public static class RendererExtensions
{
	// True while the renderer's position lies in the part of the world the camera shows.
	public static bool IsVisibleFrom (this Renderer renderer, Camera camera)
	{
		return MApplication.viewArea (camera).Contains (renderer.transform.position);
	}
}
