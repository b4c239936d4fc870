using UnityEngine;

/// <summary>
/// The time-attack clock. Goals add to timer (football); in "timeAttack" it counts down and, when it
/// runs out, the game ends on the score page.
/// </summary>
public class gamePageManneger : MonoBehaviour {

	/// <summary>
	/// Seconds on the clock when the page starts.
	/// </summary>
	public float startTime = 60f;

	public static float timer;

	void Start () {
		timer = startTime;
	}

	void Update () {
		if (modePageManager.gameMode == "timeAttack") {
			timer -= Time.deltaTime;
			if (timer <= 0) {
				Application.LoadLevel ("ScorePage");
			}
		}
	}
}
