/*
 * Draws editor gizmo lines joining each consecutive pair of points, skipping an unassigned array.
 */
using UnityEngine;
using Poly2Tri;

public class PathDefination : MonoBehaviour {


	public Transform[] points;


	void OnDrawGizmos()
	{
		if (points == null)
			return;

		for (int i = 1; i < points.Length; i++) 
		{
			Gizmos.DrawLine (points [i-1].position, points[i].position);
		}
		 
	
	}
}
