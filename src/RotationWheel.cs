/*
 * Spins its object about x by speed per second of frame time.
 */
using UnityEngine;

public class RotationWheel : MonoBehaviour {

	public float speed = 360;

	void Update ()
	{
		transform.Rotate (speed * Time.deltaTime, 0, 0);
	}
}
