/*
 * Player health: hits subtract damage, and each hit leaving health at or below zero announces
 * GameOver.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour, IDamageReciver<float> {

	public float health = 10;

	public void Damage (float damage)
	{
		health -= damage;
		if (health <= 0 && GameEvents.GameNotification != null)
			GameEvents.GameNotification (GameState.GameOver, this);
	}
}
