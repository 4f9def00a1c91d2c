/*
 * On any enemy removal event, disables the vehicle's wheel rotators and stops its spline movement;
 * it subscribes in Start and unsubscribes in OnDisable.
 */
using UnityEngine;

public class VehicalController : MonoBehaviour {

	public Rigidbody _rigidBody;
	public RotationWheel[] rw;
	public SWS.splineMove sMove;
	// Use this for initialization
	void Start ()
	{
		EnemyEvents.Remove += VehicalController_Remove;  
	}

	void VehicalController_Remove (EnemyName En, MonoBehaviour Mb)
	{
		foreach (RotationWheel w in rw) 
		{
			if(w)
				w.enabled =false;
		}
		sMove.Stop ();
	}
	void OnDisable()
	{
		EnemyEvents.Remove -= VehicalController_Remove;
	}

	// Update is called once per frame
	void Update () 
	{
	}
}
