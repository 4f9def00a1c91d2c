/*
 * Listens for game-state notifications to slide in game-over, win, completion or pause panels with
 * iTween, freezing time, muting audio, hiding listed objects and requesting ads. Start builds the
 * two tween tables and subscribes; OnDisable, also called from Reset, unsubscribes. Entry and exit
 * tweens move panels to x 0 and x 10 while ignoring time scale, so they still animate after
 * Time.timeScale is set to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
public class UIController : Buttons
{

	public GameObject GameOverPnl;
	public GameObject GameWinPnl;
	public GameObject GamePausePnl;
	public GameObject GameComplete;

	public GameObject[] hideOject;

	Hashtable htIn;
	Hashtable htOut;
	public static bool isPaused;
	public GameObject fireBtn;
	public GameObject zoombtn;
	// Use this for initialization

	void Start()
	{
		AudioListener.volume = 1;
		isPaused = false;
		setHashtableIn ();
		setHashtableOut ();
		GameEvents.GameNotification += HandleGameEventsGameNotification;
			Admanager.showBanner ();
		Debug.Log ("Register UiEvents");
	}

	void setHashtableIn()
	{
		htIn = new Hashtable();
		htIn.Add("x", 0);
		htIn.Add("time", 0.7f);
		htIn.Add("ignoretimescale", true);
		htIn.Add ("easetype", iTween.EaseType.easeOutBack);
	}

	void setHashtableOut ()
	{
		htOut = new Hashtable ();
		htOut.Add("x", 10);
		htOut.Add("time", 0.7);
		htOut.Add("ignoretimescale", true);
		htOut.Add ("easetype", iTween.EaseType.easeOutBack);
	}

	void HandleGameEventsGameNotification (GameState gs, MonoBehaviour mb)
	{
		switch (gs)
		{
			case GameState.GameOver:
			   zoombtn.SetActive (false);
			    if (GameOverPnl)
				    PnlInAnimation (GameOverPnl);
				AdsManager.Instance.ShowHeyzappUnityAndAdmob();
				// Time stops even if no game-over panel is assigned.
				Time.timeScale = 0;
				break;
			case GameState.GameWin:
				zoombtn.SetActive (false);
				// Level 10 shows the completion panel instead and skips recording the level and
				// the ad.
				if (GameStateManager._instance ().getCurrentLevel () == 10) 
				{
					if (GameComplete)
						PnlInAnimation (GameComplete);
				} 
				else 
				{
					if (GameWinPnl) {
						GameStateManager._instance ().LevelCompleted (GameStateManager._instance ().getCurrentLevel ());
						PnlInAnimation (GameWinPnl);
						AdsManager.Instance.ShowUnityHeyzapAdmob ();
					}
				}
				Time.timeScale = 0;
				break;

		}
	}

	void PnlInAnimation (GameObject pnlIn)
	{
		// isPaused is public and static, so it is shared across instances; it is set here and
		// cleared on exit.
		isPaused = true;
		AudioListener.volume = 0;
		hideObj ();
		iTween.MoveTo (pnlIn, htIn);

	}

	void PnlOutAnimation (GameObject pnlOut)
	{
		isPaused = false;
		iTween.MoveTo (pnlOut, htOut);
		showObj ();
		AudioListener.volume = 1;
	}

	public override void pause ()
	{
		AdsManager.Instance.ShowUnityHeyzapAdmob ();
		Time.timeScale = 0;
		AudioListener.volume = 0;
		PnlInAnimation (GamePausePnl);

	}

	public override void resume ()
	{
		AudioListener.volume = 1;
		Time.timeScale = 1;
		PnlOutAnimation (GamePausePnl);
	}

	public override void Reset ()
	{
		// Unsubscribes before the base reset so this instance stops handling notifications.
		OnDisable ();
		base.Reset ();
	}

	void hideObj()
	{
		foreach (GameObject hide in hideOject) {

			hide.SetActive (false);
		}
	}

	void showObj()
	{
		foreach (GameObject hide in hideOject) {

			hide.SetActive (true);
		}
	}

	public override void Home ()
	{
		base.Home ();
	}

	public override void nextLevel ()
	{
		base.nextLevel ();
	}

	public void OnDisable ()
	{
		GameEvents.GameNotification -= HandleGameEventsGameNotification;
	}

	public void GameOver()
	{
		// Routes a game-over through the same handler as an event, passing this as the sender.
		HandleGameEventsGameNotification (GameState.GameOver, this);
	}
}
