// Stand-in for the Unity engine's built-in components and assets (not Unity): plain data, no physics
// and no rendering.
namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float angularVelocity;
		public bool isKinematic;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class EdgeCollider2D : Collider2D
	{
		public Vector2[] points = new Vector2[0];
	}

	public class Collision2D
	{
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5, aspect = 1.5f;
		public static Camera main {
			get {
				GameObject found = Engine.scene.Find (o => o.GetComponent<Camera> () != null);
				return found == null ? null : found.GetComponent<Camera> ();
			}
		}
	}

	public class Renderer : Behaviour
	{
		public int sortingLayerID, sortingOrder;
		public string sortingLayerName;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Sprite : Object
	{
		public Bounds bounds;
	}

	public class Material : Object
	{
	}

	public class TextAsset : Object
	{
		public string text;
	}
}
