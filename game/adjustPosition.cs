/*
 * Lays out and resets a free-kick scene for the level in football.levelNumber. Each frame, Update
 * first advances the net countdown in netDamping and steps the keeper patrol in moveGoalKeeper.
 * Then, if the static passNext is false, it runs the single branch for the current level, which
 * places the stadium and all seven blockers and starts the Returnball coroutine. Returnball moves
 * the camera at once; one frame later it respawns the ball, places the keeper, replays the keeper,
 * blocker and camera animations, resets shared static state in football, newBallMove1 and
 * cameraControll, re-arms the net countdown, and sets passNext last to close the gate. Start must
 * cache every Transform, Animator and the ball's Rigidbody before any of this runs, and it clears
 * passNext so that the first frames after a scene load lay out the current level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Per-frame driver for one free-kick scene. Each frame it advances the net-release countdown and
/// the keeper patrol. While passNext is false, it lays out the stadium and blockers for
/// football.levelNumber and starts Returnball to reset the shot.
/// </summary>
public class adjustPosition : MonoBehaviour {

	/// <summary>
	/// All eleven GameObject fields are read in Start. The keeper and the seven blockers need an
	/// Animator, and the ball needs a Rigidbody, because Returnball calls into those components
	/// without checks.
	/// </summary>
	public GameObject stadium;
	/// <summary>
	/// Moved only through tmBall and ballRigid, both taken from this object in Start. On each reset
	/// Returnball puts it at the spawn point (0, 1.22, 33.8).
	/// </summary>
	public GameObject ball;
	/// <summary>
	/// Returnball writes this camera's position and rotation. It then reads the position back
	/// through tmCameraMain for the follow offset and through cameraMain.transform for the console
	/// print.
	/// </summary>
	public GameObject cameraMain;
	/// <summary>
	/// moveGoalKeeper moves it every frame while football.colEnter is false, and Returnball puts it
	/// back by localPosition, so where it ends up depends on its parent and not only on the values
	/// written here.
	/// </summary>
	public GameObject goalKeeper;
	/// <summary>
	/// Blockers are filled from blockPlayer1 upward. Levels 0 to 2 park all seven, and blockPlayer7
	/// stands on the pitch only in the twelve levels that use all seven: 76, 86, 87, 89, 90, 92 to
	/// 97, and 99.
	/// </summary>
	public GameObject blockPlayer1;
	public GameObject blockPlayer2;
	public GameObject blockPlayer3;
	public GameObject blockPlayer4;
	public GameObject blockPlayer5;
	public GameObject blockPlayer6;
	public GameObject blockPlayer7;

	/// <summary>
	/// World-space handles cached in Start. Setting .position and .rotation through them places the
	/// stadium and blockers in world coordinates, whatever their parents are.
	/// </summary>
	private Transform tmStadium;
	private Transform tmBall;
	private Transform tmCameraMain;
	private Transform tmGoalKeeper;
	private Transform tmBlockP1;
	private Transform tmBlockP2;
	private Transform tmBlockP3;
	private Transform tmBlockP4;
	private Transform tmBlockP5;
	private Transform tmBlockP6;
	private Transform tmBlockP7;


	/// <summary>
	/// Cached so Returnball can restart the keeper and blocker animations on every reset.
	/// </summary>
	private Animator tmGoalKeeperAnim;
	private Animator tmBlockAnim1;
	private Animator tmBlockAnim2;
	private Animator tmBlockAnim3;
	private Animator tmBlockAnim4;
	private Animator tmBlockAnim5;
	private Animator tmBlockAnim6;
	private Animator tmBlockAnim7;

	private Rigidbody ballRigid;

	/// <summary>
	/// Both net objects need a Cloth component. It is looked up again at release time, not cached
	/// in Start.
	/// </summary>
	public GameObject netIn;
	public GameObject netOut;

	/// <summary>
	/// Switched on by netDamping when the net is released.
	/// </summary>
	public GameObject trail;

	/// <summary>
	/// Frames counted since the last Returnball; it stops at 31 once netDampBool is set.
	/// </summary>
	private int netDamp;
	/// <summary>
	/// True once the net has been released for the current shot; it stops the frame counter.
	/// </summary>
	private bool netDampBool;

	/// <summary>
	/// Starts negative, so after a scene start the keeper first moves toward negative local x.
	/// </summary>
	private float goalKeeperSpeed = -0.1f;

	/// <summary>
	/// This gates the per-level setup in Update. Because it is static, it keeps its value across
	/// scene loads within a play session, which is why Start sets it back to false.
	/// </summary>
	public static bool passNext = false;

	// Use this for initialization
	void Start () {
		
		// Components are cached once here. Replacing any of these objects at runtime leaves the
		// cached references pointing at the old ones.
		tmStadium = stadium.GetComponent<Transform> ();
		tmBall = ball.GetComponent<Transform> ();
		// GetComponent gives null if the ball has no Rigidbody. That does not show up here, only
		// later when Returnball writes ballRigid's velocity.
		ballRigid = ball.GetComponent<Rigidbody> ();

		tmCameraMain = cameraMain.GetComponent<Transform> ();

		tmGoalKeeper = goalKeeper.GetComponent<Transform> ();
		tmGoalKeeperAnim = goalKeeper.GetComponent<Animator> ();

		tmBlockP1 = blockPlayer1.GetComponent<Transform> ();
		tmBlockAnim1 = blockPlayer1.GetComponent<Animator> ();

		tmBlockP2 = blockPlayer2.GetComponent<Transform> ();
		tmBlockAnim2 = blockPlayer2.GetComponent<Animator> ();

		tmBlockP3 = blockPlayer3.GetComponent<Transform> ();
		tmBlockAnim3 = blockPlayer3.GetComponent<Animator> ();

		tmBlockP4 = blockPlayer4.GetComponent<Transform> ();
		tmBlockAnim4 = blockPlayer4.GetComponent<Animator> ();

		tmBlockP5 = blockPlayer5.GetComponent<Transform> ();
		tmBlockAnim5 = blockPlayer5.GetComponent<Animator> ();

		tmBlockP6 = blockPlayer6.GetComponent<Transform> ();
		tmBlockAnim6 = blockPlayer6.GetComponent<Animator> ();

		tmBlockP7 = blockPlayer7.GetComponent<Transform> ();
		tmBlockAnim7 = blockPlayer7.GetComponent<Animator> ();

		// Opens the level gate so the first Update applies the layout for the current levelNumber.
		passNext = false;
	}

	/// <summary>
	/// Frame-counted delay before the net goes slack. netDamp runs 0, 1, ... 30 and the release
	/// happens on the 31st call after a reset, which is about half a second at 60 frames per
	/// second. The counter is per frame, not per second.
	/// </summary>
	void netDamping () {
		// A new instance starts with netDamp 0 and netDampBool false, so counting begins at scene
		// load. The first Returnball, one frame after the first layout, sets both back, so the
		// countdown in effect restarts from that reset.
		if (!netDampBool) {
			// When netDamp reaches 30 the release runs and the increment below still runs once
			// more, leaving 31. After that netDampBool stops all further counting until Returnball
			// clears it.
			if (netDamp >= 30) {
				// Damping is only ever set to 0 in this class, never raised again. Clearing
				// netDampBool in Returnball restarts the countdown but does not touch the Cloth
				// values.
				netIn.GetComponent<Cloth> ().damping = 0;
				netOut.GetComponent<Cloth> ().damping = 0;
				netDampBool = true;
				// The trail is switched on at the same moment the net is released; this class
				// never switches it off.
				trail.SetActive (true);
			}
			netDamp++;
		}

	}

	/// <summary>
	/// Resets the camera, ball, keeper, blockers and shared shot flags for the next kick. Only the
	/// camera move happens in the frame that starts it; the rest happens one frame later.
	/// </summary>
	IEnumerator Returnball () {
		// The yield hands back the Vector3 produced by the assignment. Unity treats any yielded
		// value that is not a yield instruction as "wait one frame", so the camera moves now and
		// every line below runs on the next frame. passNext only turns true at the end, so
		// Update's level branch stays open until that later frame.
		yield return tmCameraMain.position = new Vector3 (0, 2.85f, 30);

		// This is applied a frame after the camera position. For one rendered frame the camera can
		// therefore stand at (0, 2.85, 30) still turned the way the last shot left it.
		tmCameraMain.rotation = Quaternion.Euler (0, 0, 0);

		// Ball spawn point. The camera offset below is derived from this and the camera position,
		// so moving either one changes the follow offset.
		tmBall.position = new Vector3 (0, 1.22f, 33.8f);
		tmBall.Rotate (0, 0, 0, Space.World);
		// The ball is placed through its Transform, so leftover linear and angular velocity from
		// the last shot is cleared here. Otherwise the ball would keep moving from the spawn
		// point.
		ballRigid.velocity = Vector3.zero;
		ballRigid.angularVelocity = Vector3.zero;
		// Orientation reset, so every kick starts from the same ball rotation.
		tmBall.rotation = Quaternion.Euler (0, 0, 0);

		// Levels 0, 79, 82 and 98 put the keeper at local z 0; every other level uses local z 59.
		// This list is separate from the layout branches in Update, so changing a level's layout
		// there does not change its keeper depth here.
		if (football.levelNumber == 0 || football.levelNumber == 79 || football.levelNumber == 82 || football.levelNumber == 98) {
			// localPosition is relative to the keeper's parent, whereas the blockers in Update are
			// placed in world space.
			tmGoalKeeper.localPosition = new Vector3 (0, 1.1f, 0);
		} else {
			// In both cases x is 0, so each reset returns the keeper to local x 0. The patrol then
			// restarts from there in whichever direction goalKeeperSpeed last had. Levels 79, 82
			// and 98 are exactly the levels whose stadium sits at (60, 0, 65) with yaw -85.
			tmGoalKeeper.localPosition = new Vector3 (0, 1.1f, 59f);
		}

		// Replays the keeper's start state on every reset, including after it has reacted to a
		// shot.
		tmGoalKeeperAnim.Play ("blockPlayerBack");

		// All seven blockers replay "bPlayerUp", including any parked at the origin for this
		// level.
		tmBlockAnim1.Play ("bPlayerUp");
		tmBlockAnim2.Play ("bPlayerUp");
		tmBlockAnim3.Play ("bPlayerUp");
		tmBlockAnim4.Play ("bPlayerUp");
		tmBlockAnim5.Play ("bPlayerUp");
		tmBlockAnim6.Play ("bPlayerUp");
		tmBlockAnim7.Play ("bPlayerUp");


		// This is cleared only in the delayed part. During the frame in which the camera jumps,
		// football.inAir still holds whatever the last shot left in it.
		football.inAir = false;
		// This must come after both the camera and the ball have been placed, or the offset would
		// be taken from last shot's positions. With camera (0, 2.85, 30) and ball (0, 1.22, 33.8),
		// the offset is (0, 1.63, -3.8).
		cameraControll.offset = tmCameraMain.position - tmBall.position;
		// posCam takes the same camera position that the offset above was computed from.
		cameraControll.posCam = tmCameraMain.position;
		// Clearing colEnter here is what lets moveGoalKeeper resume the patrol.
		football.colEnter = false;
		// Setting passNext last closes the level gate in Update. Until something clears it again,
		// no layout branch runs and no further Returnball is started. Within this class only Start
		// clears it.
		passNext = true;
		// Cleared together with the other shot flags so the new kick starts from the same state
		// each time.
		newBallMove1.cam1flag = false;
		// Re-arms the net countdown, so each new shot waits another 31 frames before the release.
		netDampBool = false;
		// Both values must be reset. If netDampBool were cleared but netDamp left at 31, the >= 30
		// test in netDamping would pass on the very next frame instead of after a fresh count.
		netDamp = 0;

		// A disabled Animator does not update, so the three camera animators are switched on
		// before their stop states are played.
		cameraAmination.anim.enabled = true;
		// These three animators are read through static fields on cameraAmination. If any of them
		// is null, the exception ends this coroutine here, after passNext, the shot flags and the
		// net countdown have already been reset.
		cameraAmination.anim1.enabled = true;
		cameraAmination.anim2.enabled = true;

		cameraAmination.anim.Play ("mainCameraStop");
		cameraAmination.anim1.Play ("cameraLeftRightStop");
		cameraAmination.anim2.Play ("cameraLeftRightStop");

		// Writes the camera position to the console on every reset.
		print (cameraMain.transform.position);
	}

	/// <summary>
	/// Sideways patrol of 0.1 units per frame, so the speed depends on the frame rate. The keeper
	/// freezes where it is once football.colEnter is true, and moves again after Returnball clears
	/// the flag.
	/// </summary>
	void moveGoalKeeper () {
		// While colEnter is true the keeper holds its position, but goalKeeperSpeed keeps its
		// sign. When the flag clears, the keeper resumes in the same direction from wherever
		// Returnball has put it.
		if (!football.colEnter) {
			// Translate defaults to Space.Self, so each step follows the keeper's own x axis. The
			// limits below read localPosition.x in the parent's space.
			tmGoalKeeper.Translate (goalKeeperSpeed, 0f, 0f);

			// The limits are checked after the move, so the keeper can pass a limit by up to one
			// step before turning. Starting from x 0 at -0.1 per frame, it reaches about -6 after
			// 60 frames, then takes about 125 frames to cross to 6.5.
			if (tmGoalKeeper.localPosition.x <= -6) {
				// Negating keeps the step size at 0.1. Returnball never resets goalKeeperSpeed, so
				// the direction at the end of one shot carries into the next.
				goalKeeperSpeed = -goalKeeperSpeed;
			} else if (tmGoalKeeper.localPosition.x >= 6.5f) {
				// The right limit is 0.5 farther from 0 than the left one. The patrol therefore
				// spans 12.5 units with its midpoint at local x 0.25, not 0.
				goalKeeperSpeed = -goalKeeperSpeed;
			}
		}


	}

	// Update is called once per frame
	void Update () {

		// Runs every frame before the level check, whether or not passNext is set.
		netDamping ();

		// Also runs every frame, so the keeper patrols during the frames in which a layout is
		// being applied.
		moveGoalKeeper ();

		// At most one branch runs per frame, and only while passNext is false. A levelNumber
		// outside 0 to 99 matches no branch and leaves the scene as it is. Every branch writes the
		// stadium pose and all seven blockers before starting Returnball.
		if (football.levelNumber == 0 && !passNext) {
			// Stadium position and yaw come in matched pairs whose x and yaw have opposite signs.
			// Examples are x -11 with 10 degrees, x 11 with -10 degrees, x 22 with -20 degrees,
			// and x -55 with 70 degrees; z varies between levels. Level 0 is also one of the four
			// levels where Returnball puts the keeper at local z 0.
			tmStadium.position = new Vector3 (0, 0, 10);
			// Levels 53 and 58 write this same pose, position (0, 0, 10) with no yaw. Of the
			// three, only level 0 is in Returnball's list for keeper local z 0.
			tmStadium.rotation = Quaternion.Euler (0, 0, 0);

			// Blockers a level does not use are parked at the world origin with y 0, while active
			// ones stand at y 1.02. Every branch writes all seven, so no blocker from the previous
			// level stays on the pitch.
			tmBlockP1.position = new Vector3 (0, 0, 0);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			// Each call starts a separate coroutine, whose timing is described in Returnball.
			StartCoroutine(Returnball());

		} else if (football.levelNumber == 1 && !passNext) {
			// Same stadium pose as levels 4, 57, 60 and 73: x -11 with yaw 10. Like levels 0 and
			// 2, this level leaves every blocker parked.
			tmStadium.position = new Vector3 (-11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 10, 0);

			tmBlockP1.position = new Vector3 (0, 0, 0);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 2 && !passNext) {
			// Last level without blockers. The stadium stands at x 40, z 25 turned -40 degrees,
			// the pose also used by levels 28, 30, 33, 35, 41, 63, 72 and 75.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (0, 0, 0);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 3 && !passNext) {
			// Stadium at x -22, z 12 with yaw 20, shared with levels 7, 16, 22, 26 and 42. Levels
			// 5, 10, 15 and 19 use the mirrored pose, x 22 with yaw -20 at the same z.
			tmStadium.position = new Vector3 (-22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			// First level with an active blocker. Blockers are set by world position, so they do
			// not follow the stadium's position or yaw. At z 50 this blocker stands 16.2 units
			// beyond the ball spawn at z 33.8.
			tmBlockP1.position = new Vector3 (0, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 4 && !passNext) {
			// One blocker at x -2, two units left of the spawn line x 0 and 16.2 units beyond the
			// ball. Level 5 puts its single blocker at the mirrored x 2.
			tmStadium.position = new Vector3 (-11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 10, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 5 && !passNext) {
			// Stadium at x 22, z 12 with yaw -20, the mirror of level 3's pose, shared with levels
			// 10, 15 and 19.
			tmStadium.position = new Vector3 (22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 6 && !passNext) {
			// Two blockers side by side at z 50, at x -2 and 2, leaving a 4-unit gap centred on x
			// 0. The stadium pose x 11 with yaw -10 mirrors level 1 and is also used by levels 8
			// and 65.
			tmStadium.position = new Vector3 (11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, -10, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 50);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 7 && !passNext) {
			// Blockers staggered in depth: blocker 1 at z 45 is 11.2 beyond the ball, blocker 2 at
			// z 50 is 16.2 beyond, and they are 2 apart in x.
			tmStadium.position = new Vector3 (-22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (2, 1.02f, 45);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 8 && !passNext) {
			// Blocker 2 at z 46 is 12.2 beyond the ball and 4 units in front of blocker 1 at z 50.
			tmStadium.position = new Vector3 (11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, -10, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 1.02f, 46);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 9 && !passNext) {
			// Stadium at x -32, z 18 with yaw 30, the pose of levels 11, 13, 17, 23, 27, 31, 49
			// and 52. A single blocker stands at x -2, z 50.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 10 && !passNext) {
			// Blocker 2 at z 56 is 22.2 beyond the ball and 6 units behind blocker 1. It is the
			// deepest blocker in any level from 3 to 19.
			tmStadium.position = new Vector3 (22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 1.02f, 56);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 11 && !passNext) {
			// Same two blockers as levels 15, 16, 19 and 26: x -2 at z 50 and x 2 at z 45. Only
			// the stadium pose differs among them.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 12 && !passNext) {
			// Stadium at x 32, z 18 with yaw -30, the mirror of level 9's pose, reused by levels
			// 14, 18, 21, 24, 32, 38, 43, 44, 48, 51, 54 and 67. Its one blocker at z 47 is 13.2
			// beyond the ball.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 47);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 13 && !passNext) {
			// Two blockers mirrored about x 0, at x 3 and -3, both at z 45, leaving a 6-unit gap
			// in the middle.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 45);
			tmBlockP2.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 14 && !passNext) {
			// Identical to level 18 in stadium and blockers. Blocker 1 at x -1, z 45 and blocker 2
			// at x 2.5, z 47 are 3.5 apart in x and 2 apart in depth.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 47);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 15 && !passNext) {
			// Identical to level 19 in every position written here.
			tmStadium.position = new Vector3 (22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 16 && !passNext) {
			// Identical to level 26. Both put level 15's blockers on the mirrored stadium pose.
			tmStadium.position = new Vector3 (-22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 17 && !passNext) {
			// Blocker 1 stands at x -2, z 45 and blocker 2 at x 2, z 47. Level 31 keeps these two
			// and adds a third at x -3.5, z 45.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2, 1.02f, 47);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 18 && !passNext) {
			// Same layout as level 14. Each branch holds its own copy, so the two must be edited
			// separately.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 47);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 19 && !passNext) {
			// Same layout as level 15.
			tmStadium.position = new Vector3 (22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 20 && !passNext) {
			// First level with three blockers. The stadium at x -22, z 18 with yaw 20 is used
			// again only by level 25. Blocker 3 at x -5 stands 3 units outside blocker 1 on the
			// same z 50 row.
			tmStadium.position = new Vector3 (-22, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-5, 1.02f, 50);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 21 && !passNext) {
			// Level 38 repeats this layout exactly. Level 27 keeps the first two blockers but
			// moves blocker 3 to x -2.5, on the mirrored stadium pose.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 22 && !passNext) {
			// Blockers 1 and 3 share the z 50 row at x -3 and -1.5, 1.5 apart, while blocker 2
			// stands 5 units nearer the ball at x 2, z 45.
			tmStadium.position = new Vector3 (-22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 23 && !passNext) {
			// All three blockers are on the z 45 row, 11.2 beyond the ball, at x -3.5, -2 and 1.5.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 45);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 24 && !passNext) {
			// Blockers 1 and 3 stand at x 0 and -3 on the z 45 row. Blocker 2 at x 3 is two units
			// deeper, at z 47.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 25 && !passNext) {
			// Uses level 20's stadium pose and blockers 2 and 3. Only blocker 1 moves, from x -2,
			// z 50 to x 0, z 55, which is 21.2 beyond the ball.
			tmStadium.position = new Vector3 (-22, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-5, 1.02f, 50);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 26 && !passNext) {
			// Same layout as level 16.
			tmStadium.position = new Vector3 (-22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP2.position = new Vector3 (2, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 27 && !passNext) {
			// Blocker 3 at x -2.5 stands 1.5 left of blocker 1 at x -1 on the z 45 row. Blocker 2
			// is 2 units deeper at z 47.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-2.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 28 && !passNext) {
			// Identical to level 33. Blockers 1 and 2 stand at x -2 and 2 on the z 47 row, 4
			// apart, and blocker 3 is at x -3.5, z 45.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 47);
			tmBlockP2.position = new Vector3 (2, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 29 && !passNext) {
			// Stadium at x 48, z 33 with yaw -50, the pose of levels 34, 40, 56, 61, 68, 71 and
			// 80. Its two blockers match blockers 1 and 2 of level 34, which adds a third.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 30 && !passNext) {
			// Three blockers on one row at z 47, spaced 3 apart at x -3, 0 and 3, so the row is
			// centred on x 0.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (3, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3, 1.02f, 47);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 31 && !passNext) {
			// Level 17's pair plus blocker 3 at x -3.5 on the z 45 row, 1.5 left of blocker 1.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 32 && !passNext) {
			// Blocker 2 at z 55 is 21.2 beyond the ball and 8 units behind the other two, which
			// stand on the z 47 row.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 47);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 47);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 33 && !passNext) {
			// Same layout as level 28.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (-2, 1.02f, 47);
			tmBlockP2.position = new Vector3 (2, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 34 && !passNext) {
			// Identical to level 40.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-2, 1.02f, 47);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 35 && !passNext) {
			// Blockers 1 and 2 stand at x -1 and 1.5 on the z 50 row, 2.5 apart. Blocker 3 is 5
			// units nearer the ball at x -3.5, z 45.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 50);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 36 && !passNext) {
			// Stadium at x -40, z 25 with yaw 40, the mirror of level 2's pose, shared with levels
			// 39, 45, 55, 59 and 66.
			tmStadium.position = new Vector3 (-40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, 40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (3, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 37 && !passNext) {
			// Stadium at x -48, z 33 with yaw 50, the mirror of level 29's pose, reused by levels
			// 77, 81, 84, 88, 92 and 95.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (-2, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 38 && !passNext) {
			// Same layout as level 21.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 39 && !passNext) {
			// Differs from level 36 only in blocker 2, which stands at x 1.5 instead of 3 on the z
			// 47 row.
			tmStadium.position = new Vector3 (-40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, 40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 47);
			tmBlockP3.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 40 && !passNext) {
			// Same layout as level 34.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 47);
			tmBlockP2.position = new Vector3 (-3.5f, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-2, 1.02f, 47);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 41 && !passNext) {
			// Three blockers in a row at z 48, 14.2 beyond the ball, at x 0.5, 2 and 3.5, spaced
			// 1.5 apart. Level 45 places the same row on the mirrored stadium pose.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (0.5f, 1.02f, 48);
			tmBlockP2.position = new Vector3 (2, 1.02f, 48);
			tmBlockP3.position = new Vector3 (3.5f, 1.02f, 48);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 42 && !passNext) {
			// A row of three at z 48 centred on x 0: x -1.5, 0 and 1.5. Level 46 reuses this row
			// with the stadium at x 22, z 15, yaw -20.
			tmStadium.position = new Vector3 (-22, 0, 12);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-1.5f, 1.02f, 48);
			tmBlockP2.position = new Vector3 (0, 1.02f, 48);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 48);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 43 && !passNext) {
			// First level with four blockers: one at x 3, z 48, and three at z 55, 21.2 beyond the
			// ball, spaced 1.5 from x -3 to 0. Level 50 repeats these four on another stadium
			// pose.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 48);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 44 && !passNext) {
			// Identical to level 54, and level 49 uses the same four blockers with the mirrored
			// stadium. The outer two at z 45 frame the inner two, which stand 10 units deeper at z
			// 55.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 45 && !passNext) {
			// Same blockers as level 41.
			tmStadium.position = new Vector3 (-40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, 40, 0);

			tmBlockP1.position = new Vector3 (0.5f, 1.02f, 48);
			tmBlockP2.position = new Vector3 (2, 1.02f, 48);
			tmBlockP3.position = new Vector3 (3.5f, 1.02f, 48);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 46 && !passNext) {
			// Stadium at x 22, z 15 with yaw -20, deeper than the z 12 used with x 22 in levels 5,
			// 10, 15 and 19. Levels 62 and 70 use this pose too.
			tmStadium.position = new Vector3 (22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (-1.5f, 1.02f, 48);
			tmBlockP2.position = new Vector3 (0, 1.02f, 48);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 48);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 47 && !passNext) {
			// Identical to level 64. The stadium pose x -22, z 15 with yaw 20 is also used by
			// levels 50, 64, 69, 74, 76, 78 and 85.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 48);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 48);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 48 && !passNext) {
			// All four blockers stand on the z 55 row, spaced 1.5 apart from x -3 to 1.5.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 49 && !passNext) {
			// Same blockers as levels 44 and 54, here on the x -32 stadium pose.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 50 && !passNext) {
			// Same blockers as level 43.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 48);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 51 && !passNext) {
			// Identical to level 67. Three blockers stand on the z 55 row from x -1.5 to 1.5, and
			// one at x -3, z 45, 10 units nearer the ball.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 52 && !passNext) {
			// Three blockers stand on the z 45 row at x -3, 1.5 and 3. Blocker 3 at x 0, z 53 is
			// 19.2 beyond the ball, behind the gap between them.
			tmStadium.position = new Vector3 (-32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, 30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 45);
			tmBlockP3.position = new Vector3 (0, 1.02f, 53);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 53 && !passNext) {
			// Levels 53 and 58 lay out identical scenes from separate copies, so editing one
			// branch leaves the other unchanged.
			tmStadium.position = new Vector3 (0, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 0, 0);

			// First level with five blockers, all on one row at z 50, 16.2 beyond the ball, spaced
			// 1.5 from x -3 to 3.
			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP2.position = new Vector3 (3f, 1.02f, 50);
			tmBlockP3.position = new Vector3 (0, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP5.position = new Vector3 (-3f, 1.02f, 50);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 54 && !passNext) {
			// Same layout as level 44.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 55 && !passNext) {
			// A row of four at z 50 from x -3 to 1.5. Levels 57 and 73 use the same four and add
			// two more at z 58.
			tmStadium.position = new Vector3 (-40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, 40, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 56 && !passNext) {
			// Blockers 1 and 3 stand at x 3 and 4.5 on the z 52 row, blocker 2 at x 0, z 50, and
			// blockers 4 and 5 at x -3.5 and -5 on the z 48 row. Level 61 differs only in blocker
			// 4, which it puts at x -1.5, z 50.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (3f, 1.02f, 52);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (4.5f, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-3.5f, 1.02f, 48);
			tmBlockP5.position = new Vector3 (-5f, 1.02f, 48);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 57 && !passNext) {
			// Identical to level 73. Blockers 5 and 6 at x 5 and 6.5, z 58, stand 24.2 beyond the
			// ball, to the right of the four-blocker row at z 50.
			tmStadium.position = new Vector3 (-11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 10, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP5.position = new Vector3 (5, 1.02f, 58);
			tmBlockP6.position = new Vector3 (6.5f, 1.02f, 58);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 58 && !passNext) {
			tmStadium.position = new Vector3 (0, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 0, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP2.position = new Vector3 (3, 1.02f, 50);
			tmBlockP3.position = new Vector3 (0, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP5.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 59 && !passNext) {
			// Level 66 is the same except for blocker 1, which it moves from x 0 to x 3 on the z
			// 52 row.
			tmStadium.position = new Vector3 (-40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, 40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 52);
			tmBlockP2.position = new Vector3 (1f, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-4, 1.02f, 48);
			tmBlockP5.position = new Vector3 (-5.5f, 1.02f, 48);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 60 && !passNext) {
			// First level with six blockers; levels 65 and 69 place the same six on other stadium
			// poses. Blocker 5 at x 6.5 stands 3.5 right of the nearest other blocker, at x 3.
			tmStadium.position = new Vector3 (-11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 10, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (3, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (6.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 61 && !passNext) {
			// Same layout as level 68.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 52);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (4.5f, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP5.position = new Vector3 (-5, 1.02f, 48);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 62 && !passNext) {
			// Same six blockers as level 72, which uses the x 40 stadium pose. Blocker 1 at z 44
			// is the nearest to the ball here, 10.2 beyond it.
			tmStadium.position = new Vector3 (22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 58);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4.5f, 1.02f, 50);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 63 && !passNext) {
			// Blocker 6 at x -2, z 40 is only 6.2 beyond the ball spawn, the nearest blocker in
			// this level. Blocker 3 at z 60 is 26.2 beyond it.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 55);
			tmBlockP3.position = new Vector3 (2.5f, 1.02f, 60);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4.5f, 1.02f, 50);
			tmBlockP6.position = new Vector3 (-2, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 64 && !passNext) {
			// Same layout as level 47.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (3f, 1.02f, 48);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 48);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 65 && !passNext) {
			// Same blockers as level 60, on the mirrored stadium pose.
			tmStadium.position = new Vector3 (11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, -10, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (3, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (6.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 66 && !passNext) {
			// Shares level 59's stadium pose; of the five blockers, only blocker 1 is placed
			// differently.
			tmStadium.position = new Vector3 (-40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, 40, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 52);
			tmBlockP2.position = new Vector3 (1f, 1.02f, 45);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-4, 1.02f, 48);
			tmBlockP5.position = new Vector3 (-5.5f, 1.02f, 48);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 67 && !passNext) {
			// Same layout as level 51.
			tmStadium.position = new Vector3 (32, 0, 18);
			tmStadium.rotation = Quaternion.Euler (0, -30, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP2.position = new Vector3 (0, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 45);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 68 && !passNext) {
			// Same layout as level 61.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (3, 1.02f, 52);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (4.5f, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP5.position = new Vector3 (-5, 1.02f, 48);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 69 && !passNext) {
			// Level 60's six blockers once more, here with the stadium at x -22, z 15.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (3, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (6.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 70 && !passNext) {
			// Level 74 repeats these blockers on the mirrored stadium. Compared with level 62,
			// only blocker 2 moves, from x 4 to x 1.5 at z 55.
			tmStadium.position = new Vector3 (22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, -20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 58);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4.5f, 1.02f, 50);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 71 && !passNext) {
			// Three blockers at z 50 from x -1.5 to 1.5, plus two at x 5 and 6.5 on the z 58 row,
			// the same far pair as in levels 57 and 73.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP4.position = new Vector3 (5, 1.02f, 58);
			tmBlockP5.position = new Vector3 (6.5f, 1.02f, 58);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 72 && !passNext) {
			// Same blockers as level 62.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 58);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4.5f, 1.02f, 50);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 73 && !passNext) {
			// Same layout as level 57.
			tmStadium.position = new Vector3 (-11, 0, 10);
			tmStadium.rotation = Quaternion.Euler (0, 10, 0);

			tmBlockP1.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP2.position = new Vector3 (0, 1.02f, 50);
			tmBlockP3.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP5.position = new Vector3 (5, 1.02f, 58);
			tmBlockP6.position = new Vector3 (6.5f, 1.02f, 58);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 74 && !passNext) {
			// Same blockers as level 70.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 58);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4.5f, 1.02f, 50);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 50);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 75 && !passNext) {
			// Levels 77 and 80 use these six blockers on other stadium poses. Blockers 2 and 3 at
			// z 60 stand 26.2 beyond the ball, 1.5 apart.
			tmStadium.position = new Vector3 (40, 0, 25);
			tmStadium.rotation = Quaternion.Euler (0, -40, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 60);
			tmBlockP3.position = new Vector3 (2.5f, 1.02f, 60);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4, 1.02f, 45);
			tmBlockP6.position = new Vector3 (-2, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 76 && !passNext) {
			// Level 92 uses these same seven blockers on the x -48 stadium pose. Six of them stand
			// on the z 55 row at x -3, -1.5, 0, 1.5, 4.5 and 6, which leaves x 3 open.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			// At z 65 this blocker stands 31.2 units beyond the ball spawn, farther back than the
			// other six in this level.
			tmBlockP3.position = new Vector3 (-9, 1.02f, 65);
			tmBlockP4.position = new Vector3 (4.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP7.position = new Vector3 (6, 1.02f, 55);

			StartCoroutine(Returnball());

		}  else if (football.levelNumber == 77 && !passNext) {
			// Same blockers as level 75.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 60);
			tmBlockP3.position = new Vector3 (2.5f, 1.02f, 60);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4, 1.02f, 45);
			tmBlockP6.position = new Vector3 (-2, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 78 && !passNext) {
			// Level 85 is the same except that its front row of three sits at z 45 instead of z
			// 47. The back three at z 65 stand 31.2 beyond the ball, spaced 1.5 from x -7.5 to
			// -4.5.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-1.5f, 1.02f, 47);
			tmBlockP2.position = new Vector3 (0, 1.02f, 47);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 47);
			tmBlockP4.position = new Vector3 (-4.5f, 1.02f, 65);
			tmBlockP5.position = new Vector3 (-6f, 1.02f, 65);
			tmBlockP6.position = new Vector3 (-7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 79 && !passNext) {
			// Level 79 is one of the four levels where Returnball puts the keeper at local z 0
			// rather than 59.
			tmStadium.position = new Vector3 (60, 0, 65);
			tmStadium.rotation = Quaternion.Euler (0, -85, 0);

			// A single blocker at x 0, z 45, 11.2 beyond the ball. The stadium pose x 60, z 65
			// with yaw -85 is used only by levels 79, 82 and 98.
			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (0, 0, 0);
			tmBlockP3.position = new Vector3 (0, 0, 0);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 80 && !passNext) {
			// Same blockers as level 75.
			tmStadium.position = new Vector3 (48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, -50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 60);
			tmBlockP3.position = new Vector3 (2.5f, 1.02f, 60);
			tmBlockP4.position = new Vector3 (-1, 1.02f, 45);
			tmBlockP5.position = new Vector3 (4, 1.02f, 45);
			tmBlockP6.position = new Vector3 (-2, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 81 && !passNext) {
			// Close to level 75's six blockers, but blocker 2 moves to x 4, z 50, blocker 4 to x
			// -2, z 50, and blocker 6 to x -3, z 40.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 44);
			tmBlockP2.position = new Vector3 (4, 1.02f, 50);
			tmBlockP3.position = new Vector3 (2.5f, 1.02f, 60);
			tmBlockP4.position = new Vector3 (-2, 1.02f, 50);
			tmBlockP5.position = new Vector3 (4, 1.02f, 45);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 82 && !passNext) {
			// Same stadium pose as levels 79 and 98. Its 85-degree yaw is the largest turn of any
			// level.
			tmStadium.position = new Vector3 (60, 0, 65);
			tmStadium.rotation = Quaternion.Euler (0, -85, 0);

			// Level 82 also gets the keeper at local z 0 in Returnball. Its three blockers stand
			// 1.5 apart at z 70, which is 36.2 beyond the ball.
			tmBlockP1.position = new Vector3 (3, 1.02f, 70);
			tmBlockP2.position = new Vector3 (4.5f, 1.02f, 70);
			tmBlockP3.position = new Vector3 (6, 1.02f, 70);
			tmBlockP4.position = new Vector3 (0, 0, 0);
			tmBlockP5.position = new Vector3 (0, 0, 0);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 83 && !passNext) {
			// Identical to level 91. The stadium pose x -55, z 52 with yaw 70 is used by levels
			// 83, 91 and 97.
			tmStadium.position = new Vector3 (-55, 0, 52);
			tmStadium.rotation = Quaternion.Euler (0, 70, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 50);
			tmBlockP3.position = new Vector3 (1, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (-6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (-7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 84 && !passNext) {
			// Four blockers stand on the z 50 row at x -1.5, 0, 1.5 and 4. Blocker 5 is at x 4, z
			// 45, and blocker 6 at x 0, z 40 is only 6.2 beyond the ball.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 50);
			tmBlockP2.position = new Vector3 (4, 1.02f, 50);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 50);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP5.position = new Vector3 (4, 1.02f, 45);
			tmBlockP6.position = new Vector3 (0, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 85 && !passNext) {
			// Same as level 78 except that the front row of three sits 2 units nearer the ball, at
			// z 45.
			tmStadium.position = new Vector3 (-22, 0, 15);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (-1.5f, 1.02f, 45);
			tmBlockP2.position = new Vector3 (0, 1.02f, 45);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (-4.5f, 1.02f, 65);
			tmBlockP5.position = new Vector3 (-6f, 1.02f, 65);
			tmBlockP6.position = new Vector3 (-7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 86 && !passNext) {
			// Stadium at x 11, z 30 with yaw -10, shared with levels 89 and 96 and deeper than the
			// z 10 that x 11 gets elsewhere. Levels 87 and 93 repeat these seven blockers.
			tmStadium.position = new Vector3 (11, 0, 30);
			tmStadium.rotation = Quaternion.Euler (0, -10, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 55);
			tmBlockP3.position = new Vector3 (2, 1.02f, 55);
			tmBlockP4.position = new Vector3 (9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (-2, 1.02f, 50);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 87 && !passNext) {
			// Identical to level 93. The stadium pose x 55, z 52 with yaw -70 is also used by
			// levels 93 and 99.
			tmStadium.position = new Vector3 (55, 0, 52);
			tmStadium.rotation = Quaternion.Euler (0, -70, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 55);
			tmBlockP3.position = new Vector3 (2, 1.02f, 55);
			tmBlockP4.position = new Vector3 (9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (-2, 1.02f, 50);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 88 && !passNext) {
			// Blocker 2 at x -6, z 60 stands 26.2 beyond the ball, well left of the other five,
			// which lie between z 40 and z 50.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (-6, 1.02f, 60);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (-1.5f, 1.02f, 50);
			tmBlockP5.position = new Vector3 (4, 1.02f, 45);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 40);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 89 && !passNext) {
			// Level 96 repeats this layout exactly.
			tmStadium.position = new Vector3 (11, 0, 30);
			tmStadium.rotation = Quaternion.Euler (0, -10, 0);

			// All seven blockers are active here, in one line at z 55 spaced 1.5 apart from x -4.5
			// to 4.5.
			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 55);
			tmBlockP4.position = new Vector3 (4.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP7.position = new Vector3 (-4.5f, 1.02f, 55);
			
			StartCoroutine(Returnball());

		} else if (football.levelNumber == 90 && !passNext) {
			// Identical to level 94, and the stadium pose x -22, z 35 with yaw 20 is used only by
			// these two levels. The seven blockers fill the z 55 row from x -3 to 6 in steps of
			// 1.5.
			tmStadium.position = new Vector3 (-22, 0, 35);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 55);
			tmBlockP4.position = new Vector3 (4.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP7.position = new Vector3 (6, 1.02f, 55);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 91 && !passNext) {
			// Same layout as level 83.
			tmStadium.position = new Vector3 (-55, 0, 52);
			tmStadium.rotation = Quaternion.Euler (0, 70, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (2.5f, 1.02f, 50);
			tmBlockP3.position = new Vector3 (1, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (-6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (-7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 92 && !passNext) {
			// Same blockers as level 76.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (-9, 1.02f, 65);
			tmBlockP4.position = new Vector3 (4.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP7.position = new Vector3 (6, 1.02f, 55);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 93 && !passNext) {
			// Same layout as level 87.
			tmStadium.position = new Vector3 (55, 0, 52);
			tmStadium.rotation = Quaternion.Euler (0, -70, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 55);
			tmBlockP3.position = new Vector3 (2, 1.02f, 55);
			tmBlockP4.position = new Vector3 (9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (-2, 1.02f, 50);

		StartCoroutine(Returnball());

		} else if (football.levelNumber == 94 && !passNext) {
			// Same layout as level 90.
			tmStadium.position = new Vector3 (-22, 0, 35);
			tmStadium.rotation = Quaternion.Euler (0, 20, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 55);
			tmBlockP4.position = new Vector3 (4.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP7.position = new Vector3 (6, 1.02f, 55);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 95 && !passNext) {
			// Three blockers stand on the z 45 row at x 0, 1.5 and 3. Four stand on the z 65 row
			// from x -7.5 to -3, 20 units deeper.
			tmStadium.position = new Vector3 (-48, 0, 33);
			tmStadium.rotation = Quaternion.Euler (0, 50, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (-6, 1.02f, 65);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 45);
			tmBlockP4.position = new Vector3 (-4.5f, 1.02f, 65);
			tmBlockP5.position = new Vector3 (3, 1.02f, 45);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 65);
			tmBlockP7.position = new Vector3 (-7.5f, 1.02f, 65);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 96 && !passNext) {
			// Same layout as level 89.
			tmStadium.position = new Vector3 (11, 0, 30);
			tmStadium.rotation = Quaternion.Euler (0, -10, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 55);
			tmBlockP2.position = new Vector3 (1.5f, 1.02f, 55);
			tmBlockP3.position = new Vector3 (3, 1.02f, 55);
			tmBlockP4.position = new Vector3 (4.5f, 1.02f, 55);
			tmBlockP5.position = new Vector3 (-1.5f, 1.02f, 55);
			tmBlockP6.position = new Vector3 (-3, 1.02f, 55);
			tmBlockP7.position = new Vector3 (-4.5f, 1.02f, 55);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 97 && !passNext) {
			// Shares level 83's stadium and its back row of three at z 65. The front four differ,
			// standing at x 0, 1.5, 3 and -2 between z 45 and 52.
			tmStadium.position = new Vector3 (-55, 0, 52);
			tmStadium.rotation = Quaternion.Euler (0, 70, 0);

			tmBlockP1.position = new Vector3 (0, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 50);
			tmBlockP3.position = new Vector3 (1.5f, 1.02f, 52);
			tmBlockP4.position = new Vector3 (-9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (-6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (-7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (-2, 1.02f, 50);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 98 && !passNext) {
			// Level 98 gets the keeper at local z 0 in Returnball. Its five blockers stand 1.5
			// apart from x 3 to 9 at z 70.
			tmStadium.position = new Vector3 (60, 0, 65);
			tmStadium.rotation = Quaternion.Euler (0, -85, 0);

			// Blockers 1 to 3 repeat level 82's row at z 70, and blockers 4 and 5 extend it to x
			// 7.5 and 9.
			tmBlockP1.position = new Vector3 (3, 1.02f, 70);
			tmBlockP2.position = new Vector3 (4.5f, 1.02f, 70);
			tmBlockP3.position = new Vector3 (6, 1.02f, 70);
			tmBlockP4.position = new Vector3 (7.5f, 1.02f, 70);
			tmBlockP5.position = new Vector3 (9, 1.02f, 70);
			tmBlockP6.position = new Vector3 (0, 0, 0);
			tmBlockP7.position = new Vector3 (0, 0, 0);

			StartCoroutine(Returnball());

		} else if (football.levelNumber == 99 && !passNext) {
			// Keeps level 87's back row at z 65 (x 6 to 9) and its blockers 2 and 3 at z 55.
			// Blockers 1 and 7 stand on the z 45 row at x -0.5 and -1.5, 1 apart.
			tmStadium.position = new Vector3 (55, 0, 52);
			tmStadium.rotation = Quaternion.Euler (0, -70, 0);

			tmBlockP1.position = new Vector3 (-0.5f, 1.02f, 45);
			tmBlockP2.position = new Vector3 (3, 1.02f, 55);
			tmBlockP3.position = new Vector3 (2, 1.02f, 55);
			tmBlockP4.position = new Vector3 (9, 1.02f, 65);
			tmBlockP5.position = new Vector3 (6, 1.02f, 65);
			tmBlockP6.position = new Vector3 (7.5f, 1.02f, 65);
			tmBlockP7.position = new Vector3 (-1.5f, 1.02f, 45);

			StartCoroutine(Returnball());
		}
	}
}
