/*
 * Draws the twelve edges of a box in world space with Debug.DrawLine in the current Gizmos.color.
 * It builds the eight corners in the transform's local space and maps each one through
 * TransformPoint.
 */
using UnityEngine;

public class GizmosHelper
{
	public static void DrawWireCube(Transform transform, Vector3 size)
	{
		Vector3 c = Vector3.zero;
		// size acts as the half-extent, so the box spans from -size to +size on each axis. For
		// example, size (1,1,1) gives a 2×2×2 local box around the transform's origin, which is
		// then scaled and rotated by the transform.
		Vector3 extents = size;

		Color color = Gizmos.color;

		Vector3 a1 = new Vector3(c.x - extents.x, c.y + extents.y, c.z - extents.z);
		Vector3 b1 = new Vector3(c.x + extents.x, c.y + extents.y, c.z - extents.z);
		Vector3 c1 = new Vector3(c.x - extents.x, c.y - extents.y, c.z - extents.z);
		Vector3 d1 = new Vector3(c.x + extents.x, c.y - extents.y, c.z - extents.z);

		Vector3 a2 = new Vector3(c.x - extents.x, c.y + extents.y, c.z + extents.z);
		Vector3 b2 = new Vector3(c.x + extents.x, c.y + extents.y, c.z + extents.z);
		Vector3 c2 = new Vector3(c.x - extents.x, c.y - extents.y, c.z + extents.z);
		Vector3 d2 = new Vector3(c.x + extents.x, c.y - extents.y, c.z + extents.z);

		a1 = transform.TransformPoint(a1);
		b1 = transform.TransformPoint(b1);
		c1 = transform.TransformPoint(c1);
		d1 = transform.TransformPoint(d1);

		a2 = transform.TransformPoint(a2);
		b2 = transform.TransformPoint(b2);
		c2 = transform.TransformPoint(c2);
		d2 = transform.TransformPoint(d2);

		Debug.DrawLine(a1, b1, color);
		Debug.DrawLine(b1, d1, color);
		Debug.DrawLine(d1, c1, color);
		Debug.DrawLine(c1, a1, color);

		Debug.DrawLine(a2, b2, color);
		Debug.DrawLine(b2, d2, color);
		Debug.DrawLine(d2, c2, color);
		Debug.DrawLine(c2, a2, color);

		Debug.DrawLine(a1, a2, color);
		Debug.DrawLine(b1, b2, color);
		Debug.DrawLine(d1, d2, color);
		Debug.DrawLine(c1, c2, color);
	}
}
