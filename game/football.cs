/*
 * Scores one football shot at a time. Trigger and collision callbacks sort the ball's result into
 * a goal, a super goal or a miss. They update the static score, life and audio flags and spawn
 * text and effect prefabs. The static colEnter flag lets only the first result of a shot count.
 * Update then calls exitDecision, which waits 100 frames, resets the net, fire and trail, and
 * either moves the level on or ends the game. Once gameOver is set, Update waits 150 frames and
 * loads the ScorePage scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class football : MonoBehaviour {

	public GameObject ball;

	public GameObject blockPlayer1;
	public GameObject blockPlayer2;
	public GameObject blockPlayer3;
	public GameObject blockPlayer4;
	public GameObject blockPlayer5;
	public GameObject blockPlayer6;
	public GameObject blockPlayer7;
	public GameObject blockPlayer8;

	private float forcefactor = 5f;

	private GameObject gm ;
	public GameObject gameOverText;

	public GameObject[] goalTexts;
	int goalTextNo;
	public GameObject[] superGoalTexts;
	int superGoalTextNo;
	public GameObject[] notGoalTexts;
	int notGoalNo;

	/// <summary>
	/// Public static, so the flag is shared and other classes can read or clear it. While it is
	/// true, every outcome branch below is skipped.
	/// </summary>
	public static bool colEnter = false;

	public Transform explosionRed;
	public Transform explosionBlue;
	public Transform crossPrefabs;

	/// <summary>
	/// goelScore, lifeBall and levelNumber are static and outlive the scene, so Start zeroes them
	/// each time the scene begins.
	/// </summary>
	public static int goelScore;
	public static int lifeBall;
	public static int levelNumber;
	bool goalScored;
	bool shotMissed;
	/// <summary>
	/// Counts frames since a goal or miss was recorded. exitDecision acts on the result when it
	/// reaches 100.
	/// </summary>
	int decisionFrames;

	private Vector3 firstpos;
	private Vector3 lastpos;

	private Vector3 force;
	private Vector3 startpos;
	private Vector3 swingforce;
	public Vector3 WindSpeed;
	float starttime;
	float endtime;
	float dragdistance;
	public static bool inAir;
	bool gameOver;
	int gameOverFrames;
	bool gameOverHold;

	int i;

	public GameObject ball1;

	public GameObject netIn;
	public GameObject netOut;
	public GameObject firePS;

	public GameObject trail;

	public static int slowMotionNo;

	public static bool audioFlagVissel;
	public static bool audioFlagCrowd;

	private Vector3 ballPos;

	// Use this for initialization
	void Start () 
	{
		slowMotionNo = 0;
		// Screen.height is an int, so this is integer math: a 1080-pixel screen gives 108, and a
		// 1085-pixel one also gives 108.
		dragdistance = Screen.height * 10 / 100;
		startpos = ball.transform.position;
		firePS.SetActive (false);

		i = 0;
		colEnter = false;
		inAir = false;
		// Random.Range with int bounds excludes the upper bound, so each of these is 0 or 1.
		goalTextNo = Random.Range (0, 2);
		superGoalTextNo = Random.Range (0, 2);
		notGoalNo = Random.Range (0, 2);

		goelScore = 0;
		levelNumber = 0;
		lifeBall = 0;
		goalScored = false;
		shotMissed = false;

		gameOver = false;
		gameOverHold = false;
		gameOverFrames = 0;

		decisionFrames = 0;

		audioFlagVissel = false;
		audioFlagCrowd = false;
	}

	// Update is called once per frame
	void Update ()
	{
		exitDecision ();

		if (inAir == true) {
			// The ball turns a fixed number of degrees per call, so spin speed follows the frame
			// rate. The spin stops once an outcome clears inAir.
			ball1.transform.Rotate (0f, 10f, 20f);
			Debug.Log ("moveBall");
		}

		if (gameOver == true) {
			// gameOverFrames counts from the frame gameOver is set, so the scene loads on the
			// 151st Update after that.
			if (gameOverFrames >= 150) {
				Application.LoadLevel ("ScorePage");
			}
			gameOverFrames++;
		}
	}

	/// <summary>
	/// Called every frame. After a goal or a miss it waits 100 frames (decisionFrames runs 0..100)
	/// before resetting the net damping, fire effect and trail. A goal also advances levelNumber; a
	/// miss keeps the same level. slowMotionNo is bumped once per finished shot.
	/// </summary>
	void exitDecision(){

		if (goalScored == true) {

			// decisionFrames is shared by both branches and reset to 0 only when a branch completes,
			// so a goal and a miss can never count down at the same time.
			if (decisionFrames >= 100) {
				netIn.GetComponent<Cloth> ().damping = 1f;
				netOut.GetComponent<Cloth> ().damping = 1f;
				firePS.SetActive (false);
				trail.SetActive (false);

				// Level 99 is the last; a goal there goes on to level 80.
				levelNumber = levelNumber == 99 ? 80 : levelNumber + 1;

				Debug.Log ("levelNo: " + levelNumber);
				goalScored = false;
				adjustPosition.passNext = false;
				decisionFrames = 0;
				slowMotionNo++;
			}
			decisionFrames++;
		} else if (shotMissed == true) {
			if (decisionFrames >= 100) {
				// A miss has already taken a life by this point. Starting with 1 life, a miss
				// leaves 0 and play goes on. Starting with 0 lives, it leaves -1 and lands in the
				// else branch.
				if (lifeBall >= 0) {
					netIn.GetComponent<Cloth> ().damping = 1f;
					netOut.GetComponent<Cloth> ().damping = 1f;
					firePS.SetActive (false);
					trail.SetActive (false);

					Debug.Log ("levelNo: " + levelNumber);
					shotMissed = false;
					adjustPosition.passNext = false;
					decisionFrames = 0;
					slowMotionNo++;
				} else {
					// In arcade mode running out ends the game once; gameOverHold stops
					// gameOverText from spawning every frame, and shotMissed stays set so this
					// branch keeps being reached until the scene changes.
					if (modePageManager.gameMode == "arcade") {
						if (gameOverHold == false) {
							gameOver = true;
							Instantiate (gameOverText);
							gameOverHold = true;
							slowMotionNo++;
						}
					} else if (modePageManager.gameMode == "timeAttack") {
						// In time attack, running out of lives does not end the game; the shot is
						// reset the same way as an ordinary miss.
						netIn.GetComponent<Cloth> ().damping = 1f;
						netOut.GetComponent<Cloth> ().damping = 1f;
						firePS.SetActive (false);
						trail.SetActive (false);

						Debug.Log ("levelNo: " + levelNumber);
						shotMissed = false;
						adjustPosition.passNext = false;
						decisionFrames = 0;
						slowMotionNo++;
					}
				}
			}
			decisionFrames++;
		}
	}

	/// <summary>
	/// Goal, super goal and out-of-bounds results arrive as trigger contacts and are told apart by
	/// the other object's tag.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (colEnter == false) {
			if (other.gameObject.tag == "goel") {
				// Int Random.Range(0, 3) returns 0, 1 or 2, so goalTexts and notGoalTexts each
				// need at least three entries.
				Instantiate (goalTexts [Random.Range (0, 3)]);
				goelScore++;
				ballPos = transform.position;
				// Tilts the effect so its up axis points from the world origin toward the ball.
				Quaternion rot = Quaternion.FromToRotation (Vector3.up, ballPos.normalized);
				Instantiate (explosionRed, ballPos, rot);
				colEnter = true;
				inAir = false;
				goalScored = true;
				// An ordinary goal adds 1 to the timer, while a super goal adds 3.
				gamePageManneger.timer++;
				audioFlagCrowd = true;
			} else if (other.gameObject.tag == "supperShootGoel") {
				firePS.SetActive (true);		
				ballPos = transform.position;
				goelScore++;
				// Lives are capped at 3. With 2 lives, a super goal raises the count to 3 and
				// shows superGoalTexts[2]. At 3 lives, it shows one of the first two texts
				// instead.
				if (lifeBall < 3) {
					lifeBall++;
					Instantiate (superGoalTexts [2]);
				} else {
					Instantiate (superGoalTexts [Random.Range (0, 2)]);
				}

				Quaternion rot = Quaternion.FromToRotation (Vector3.up, ballPos.normalized);
				Instantiate (explosionBlue, ballPos, rot);

				colEnter = true;
				inAir = false;
				colEnter = true;
				goalScored = true;
				gamePageManneger.timer += 3f;
				audioFlagCrowd = true;
			} else if (other.gameObject.tag == "outerBoundry") {
				Instantiate (notGoalTexts [Random.Range (0, 3)]);
				Debug.Log ("outerBoundry " + other.gameObject);
				ballPos = transform.position;
				// Leaving through the outer boundary costs one life, the same as hitting a pole or
				// a blocker.
				lifeBall--;
				Quaternion rot = Quaternion.FromToRotation (Vector3.up, ballPos.normalized);
				Instantiate (crossPrefabs, ballPos, rot);
				colEnter = true;
				inAir = false;
				colEnter = true;
				shotMissed = true;

				audioFlagVissel = true;
			}
		}
	}

	/// <summary>
	/// Pole and blocker misses come from physical collisions. Each costs a life and bounces the
	/// ball back.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		if (colEnter == false) {
			if (col.gameObject.tag == "pole") {
				Instantiate (notGoalTexts [Random.Range (0, 3)]);
				Debug.Log ("pole");
				lifeBall--;
				// The cross marker is placed at the first contact point and turned to follow that
				// contact's surface normal.
				ContactPoint contacts = col.contacts [0];
				Quaternion rotation = Quaternion.FromToRotation (Vector3.up, contacts.normal);
				Vector3 position = contacts.point;
				Instantiate (crossPrefabs, position, rotation);
				// An impulse in the ball's local frame, 5 units backward and 10 up, knocks the
				// ball away from the pole.
				ball.GetComponent<Rigidbody> ().AddRelativeForce (Vector3.back * 5f + Vector3.up * 10f, ForceMode.Impulse);
				colEnter = true;
				inAir = false;
				shotMissed = true;
				audioFlagVissel = true;
			}
			else if (col.gameObject.tag == "blockPlayer") {
				ball.GetComponent<Rigidbody> ().AddRelativeForce (Vector3.back * 5f + Vector3.up * 10f, ForceMode.Impulse);
				Instantiate (notGoalTexts [Random.Range (0, 3)]);
				// The goalkeeper plays the blockPlayer state. Player_01 to Player_07 map to
				// blockPlayer2 to blockPlayer8 and play bPlayerDown.
				if (col.gameObject.name == "goalkeeper") {
					blockPlayer1.GetComponent<Animator> ().Play ("blockPlayer");
				}
				if (col.gameObject.name == "Player_01") {
					blockPlayer2.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				if (col.gameObject.name == "Player_02") {
					blockPlayer3.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				if (col.gameObject.name == "Player_03") {
					blockPlayer4.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				if (col.gameObject.name == "Player_04") {
					blockPlayer5.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				if (col.gameObject.name == "Player_05") {
					blockPlayer6.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				if (col.gameObject.name == "Player_06") {
					blockPlayer7.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				if (col.gameObject.name == "Player_07") {
					blockPlayer8.GetComponent<Animator> ().Play ("bPlayerDown");
				}
				ContactPoint contacts = col.contacts [0];
				Quaternion rotation = Quaternion.FromToRotation (Vector3.up, contacts.normal);
				Vector3 position = contacts.point;
				Instantiate (crossPrefabs, position, rotation);
				lifeBall--;
					colEnter = true;
					inAir = false;
				shotMissed = true;
				audioFlagVissel = true;
			}
		}

		// These checks sit outside the colEnter test, so blockers still play their animation on
		// collisions after the shot's result is already set.
		if (col.gameObject.name == "goalkeeper") {
			blockPlayer1.GetComponent<Animator> ().Play ("blockPlayer");
		}
		if (col.gameObject.name == "Player_01") {
			blockPlayer2.GetComponent<Animator> ().Play ("bPlayerDown");
		}
		if (col.gameObject.name == "Player_02") {
			blockPlayer3.GetComponent<Animator> ().Play ("bPlayerDown");
		}
		if (col.gameObject.name == "Player_03") {
			blockPlayer4.GetComponent<Animator> ().Play ("bPlayerDown");
		}
		if (col.gameObject.name == "Player_04") {
			blockPlayer5.GetComponent<Animator> ().Play ("bPlayerDown");
		}
		if (col.gameObject.name == "Player_05") {
			blockPlayer6.GetComponent<Animator> ().Play ("bPlayerDown");
		}
		if (col.gameObject.name == "Player_06") {
			blockPlayer7.GetComponent<Animator> ().Play ("bPlayerDown");
		}
		if (col.gameObject.name == "Player_07") {
			blockPlayer8.GetComponent<Animator> ().Play ("bPlayerDown");
		}
	}
}
