using UnityEngine;

public abstract class Buttons : MonoBehaviour {

	public abstract void pause ();

	public abstract void resume ();

	public virtual void Reset ()
	{
		load (Application.loadedLevel);
	}

	public virtual void Home ()
	{
		load (0);
	}

	public virtual void nextLevel ()
	{
		load (Application.loadedLevel + 1);
	}

	// Pause, game over and win stop time, so it starts again with the new scene.
	void load (int level)
	{
		Time.timeScale = 1;
		Application.LoadLevel (level);
	}
}
