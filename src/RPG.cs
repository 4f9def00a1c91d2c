/*
 * A missile that fire activates; Update moves it speed units per second toward target and, on
 * arriving (MoveTowards snaps to the target within one step), deals 1 damage and deactivates.
 */
using UnityEngine;

public class RPG : MonoBehaviour {

	public float speed = 20;
	Transform target;

	public void setInitialPosition (Vector3 position)
	{
		transform.position = position;
	}

	public void setTarget (Transform _target)
	{
		target = _target;
	}

	public void fire ()
	{
		gameObject.SetActive (true);
	}

	void Update ()
	{
		transform.position = Vector3.MoveTowards (transform.position, target.position, speed * Time.deltaTime);
		if (transform.position.Equals (target.position)) {
			target.GetComponent<IDamageReciver<float> > ().Damage (1);
			gameObject.SetActive (false);
		}
	}
}
