using UnityEngine;

/// <summary>
/// The running game: one profile, the current level and what the main camera shows. Made when first asked.
/// </summary>
public class MApplication
{
	private static MApplication _instance;
	public static MApplication instance {
		get {
			if (_instance == null) {
				_instance = new MApplication ();
			}
			return _instance;
		}
	}

	public BaseProfile profile = new BaseProfile ();

	// The level being played is the profile's saved level.
	public int currentLevel {
		get { return profile.level; }
		set { profile.level = value; }
	}

	public Rect worldViewArea {
		get { return viewArea (Camera.main); }
	}

	/// <summary>
	/// The world rectangle an orthographic camera shows.
	/// </summary>
	public static Rect viewArea (Camera camera)
	{
		float halfHeight = camera.orthographicSize;
		float halfWidth = halfHeight * camera.aspect;
		Vector3 center = camera.transform.position;
		return new Rect (center.x - halfWidth, center.y - halfHeight, halfWidth * 2, halfHeight * 2);
	}
}
