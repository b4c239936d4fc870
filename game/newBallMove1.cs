using UnityEngine;

/// <summary>
/// On the ball: a swipe across it kicks it. A swipe shorter than a tenth of the screen height does
/// nothing; a longer one gives the ball an impulse that grows with the swipe, sideways with its x and
/// up and forward with its y. One kick a shot: none while the ball is in the air or the shot decided.
/// </summary>
public class newBallMove1 : MonoBehaviour {

	/// <summary>
	/// Set by each kick; cameraAmination plays the slow-motion camera while it is set.
	/// </summary>
	public static bool cam1flag;

	public float forcefactor = 0.05f;

	private Vector3 firstpos;
	private Rigidbody ballRigid;

	void Start () {
		ballRigid = GetComponent<Rigidbody> ();
	}

	void OnMouseDown () {
		firstpos = Input.mousePosition;
	}

	void OnMouseUp () {
		Vector3 swipe = Input.mousePosition - firstpos;
		// Ten percent of screen height, in integer math as football computes it.
		float dragdistance = Screen.height * 10 / 100;
		if (football.inAir || football.colEnter || swipe.magnitude < dragdistance) {
			return;
		}
		ballRigid.AddForce (new Vector3 (swipe.x, swipe.y * 0.5f, swipe.y) * forcefactor, ForceMode.Impulse);
		football.inAir = true;
		cam1flag = true;
	}
}
