/*
 * Once cooled down, casts a ray each physics step toward the assigned player and, if the first
 * collider hit carries the player tag, deals 0.5 damage and restarts the cooldown.
 */
using UnityEngine;

public class Raycaster : MonoBehaviour {

	const string player ="PlayerHeli";

	Transform _target;
	public PlayerController pc;

	public Transform startPosition;

	public float coolDownTime =5;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void FixedUpdate () {

		// Fires once the cooldown drops below 1, so about four seconds after each reset.
		if (coolDownTime<1) {

			RaycastHit hit;
			if (Physics.Raycast (transform.position, pc.gameObject.transform.position - transform.position, out hit, Mathf.Infinity)) {

				if (hit.collider.gameObject.tag == player) {
					hit.collider.gameObject.GetComponent<IDamageReciver<float> > ().Damage (0.5f);
					coolDownTime = 5;
				}
			}
		} else {

			coolDownTime -=Time.deltaTime;
		}

	}

	public void setTarget(PlayerController _playerController)
	{
		pc = _playerController;
	}
}
