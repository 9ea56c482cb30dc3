/*
 * Stores a line through two points as a*x+b*y+c=0. Setting either point recomputes the
 * coefficients, the direction l (p1 to p2), the normal n, the length and the midpoint.
 */
using UnityEngine;

class Line {
	public float a,b,c;

	private Vector2 _p1;
	public Vector2 p1 {
		get { return _p1; }
		set {
			_p1 = value;
			calc();
		}
	}
	private Vector2 _p2;
	public Vector2 p2 {
		get { return _p2; }
		set {
			_p2 = value;
			calc();
		}
	}
	
	public Vector2 l,n;
	public float length;
	public Vector2 center;

	public Line(Vector2 point1, Vector2 point2) {
		p1 = point1;
		p2 = point2;
	}

	void calc() {
		a = p2.y - p1.y;
		b = p1.x - p2.x;
		c = -a*p1.x - b*p1.y;

		l.x = -b;
		l.y = a;

		n.x = a;
		n.y = b;

		float dx = p2.x - p1.x;
		float dy = p2.y - p1.y;
		length = Mathf.Sqrt(dx*dx + dy*dy);

		center.x = (p1.x + p2.x) * 0.5f;
		center.y = (p1.y + p2.y) * 0.5f;
	}

	/// <summary>
	/// The sign shows which side of the line p lies on, and zero means p is on the line.
	/// </summary>
	public float pointRelation(Vector2 p) {
		return a*p.x + b*p.y + c;
	}
}
