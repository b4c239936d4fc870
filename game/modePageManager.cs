using UnityEngine;

/// <summary>
/// The mode page: its two buttons choose the game mode that football and gamePageManneger read.
/// </summary>
public class modePageManager : MonoBehaviour {

	public static string gameMode;

	public void arcadeMode () {
		gameMode = "arcade";
	}

	public void timeAttackMode () {
		gameMode = "timeAttack";
	}
}
