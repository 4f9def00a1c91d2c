using UnityEngine;

public class GameStateManager {

	static GameStateManager instance = new GameStateManager ();
	public int unlockedLevel = 1;

	public static GameStateManager _instance ()
	{
		return instance;
	}

	// Scene 0 is the home menu; levels 1 to 10 are scenes 1 to 10.
	public int getCurrentLevel ()
	{
		return Application.loadedLevel;
	}

	public void LevelCompleted (int level)
	{
		if (level + 1 > unlockedLevel)
			unlockedLevel = level + 1;
	}
}
