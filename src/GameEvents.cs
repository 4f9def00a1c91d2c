/*
 * Delegate announcing game over or win with the reporting script.
 */
using UnityEngine;

public enum GameState { GameOver, GameWin }

public static class GameEvents {
	public static System.Action<GameState, MonoBehaviour> GameNotification;
}
