/*
 * Fires the RPG from a start position at a target in an endless coroutine, playing a missile sound
 * per shot.
 */
using UnityEngine;
using System.Collections;

public class RPGLuncher : MonoBehaviour {

	public Transform startPosition;
	public RPG _rpg;
	public Transform target;
	public AudioClip _missileSound;

	AudioSource _as;
	// Use this for initialization
	void Start () 
	{
		StartCoroutine ("FireWithDelay");
		_as = GetComponent<AudioSource> ();
	}
	float[] timer = new float[]{15, 20, 18};

	int waitTime = 5;
	// Update is called once per frame
	void Update () 
	{
	}


	IEnumerator FireWithDelay()
	{
		while (true) 
		{ 
			yield return new WaitForSeconds (waitTime);
			// Zeroed so the five-second delay comes before only the first shot.
			waitTime = 0;
			// Integer Random.Range excludes 3, so each shot waits 15, 20 or 18 seconds.
			yield return new WaitForSeconds (timer [Random.Range (0, 3)]);
			_rpg.setInitialPosition (startPosition.position);
			_rpg.setTarget (target);
			_rpg.fire ();
			_as.PlayOneShot (_missileSound);
		}
	}

	void OnDisable()
	{
		StopCoroutine ("FireWithDelay");
	}
}
