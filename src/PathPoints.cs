using UnityEngine;

public class PathPoints : MonoBehaviour {
	/// <summary>
	/// Set in the inspector; this class has no other behaviour.
	/// </summary>
	public Transform[] _PathPoints;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
