/*
 * Delegate that announces an enemy's removal with its kind and script.
 */
using UnityEngine;

public enum EnemyName { Vehical, RPGLuncher, Raycaster }

public static class EnemyEvents {
	public static System.Action<EnemyName, MonoBehaviour> Remove;
}
