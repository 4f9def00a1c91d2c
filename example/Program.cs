/*
 * Drives the game scripts from command-line arguments: a number is simulated seconds, "win" and
 * "remove" raise game and enemy events, a UIController method name is invoked on the UI, and
 * anything else is sent as a message to every component. Whenever Engine.scene is empty, at the
 * start or after a level load clears it, a fresh level is built and one zero-length Engine.Step
 * runs Start on the active behaviours.
 */
using System;
using UnityEngine;

// Does the engine's part: builds the level whenever the scene is empty and plays each command.
static class Program {

	static GameObject At (float x, float y, float z)
	{
		GameObject g = new GameObject ();
		g.transform.position = new Vector3 (x, y, z);
		return g;
	}

	static void Main (string[] commands)
	{
		Time.timeScale = 1;
		// LoadLevel empties the scene first, so the first command always builds the level.
		Application.LoadLevel (1);
		PlayerController pc = null;
		VehicalController vc = null;
		UIController ui = null;
		foreach (string command in commands) {
			if (Engine.scene.Count == 0) {
				GameObject heli = At (0, 20, 0);
				heli.tag = "PlayerHeli";
				heli.AddComponent<Collider> ();
				pc = heli.AddComponent<PlayerController> ();
				At (30, 0, 0).AddComponent<Raycaster> ().setTarget (pc);
				GameObject launcher = At (-20, 20, 0);
				launcher.AddComponent<AudioSource> ();
				RPGLuncher rl = launcher.AddComponent<RPGLuncher> ();
				rl.startPosition = launcher.transform;
				rl.target = heli.transform;
				rl._missileSound = new AudioClip { name = "missile" };
				rl._rpg = At (0, 0, 0).AddComponent<RPG> ();
				// Starting inactive, the missile is skipped by Engine.Step until RPG.fire
				// reactivates it.
				rl._rpg.gameObject.SetActive (false);
				GameObject vehicle = At (0, 0, 0);
				vc = vehicle.AddComponent<VehicalController> ();
				vc.sMove = vehicle.AddComponent<SWS.splineMove> ();
				vc.rw = new RotationWheel[] { new GameObject ().AddComponent<RotationWheel> (), null };
				new GameObject ().AddComponent<PathDefination> ().points = new Transform[] { vehicle.transform, heli.transform, launcher.transform };
				ui = new GameObject ().AddComponent<UIController> ();
				ui.GameOverPnl = At (10, 0, 0);
				ui.GameWinPnl = At (10, 0, 0);
				ui.GamePausePnl = At (10, 0, 0);
				ui.GameComplete = At (10, 0, 0);
				ui.fireBtn = new GameObject ();
				ui.zoombtn = new GameObject ();
				ui.hideOject = new GameObject[] { ui.fireBtn, ui.zoombtn };
				Engine.Step (0);
			}
			float seconds;
			// Seconds become 0.02 s steps, rounded to even: "1.5" gives 75 steps, "0.01" gives
			// Math.Round(0.5) = 0.
			if (float.TryParse (command, out seconds))
				for (int i = 0; i < Math.Round (seconds * 50); i++)
					Engine.Step (0.02f);
			else if (command == "win")
				GameEvents.GameNotification (GameState.GameWin, ui);
			else if (command == "remove")
				EnemyEvents.Remove (EnemyName.Vehical, vc);
			else if (typeof (UIController).GetMethod (command) != null)
				typeof (UIController).GetMethod (command).Invoke (ui, null);
			else
				Engine.SendAll (command);
			Console.WriteLine ($"{command}: level {Application.loadedLevel}, time {Time.timeScale}, health {pc.health}, truck {Math.Round (vc.transform.position.z)}, paused {UIController.isPaused}, unlocked {GameStateManager._instance ().unlockedLevel}");
		}
	}
}
