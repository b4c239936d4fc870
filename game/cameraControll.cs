using UnityEngine;

/// <summary>
/// On the main camera: follows the ball at offset while it is in the air, else rests at posCam. Both
/// are set by adjustPosition.Returnball on every reset.
/// </summary>
public class cameraControll : MonoBehaviour {

	public GameObject ball;

	public static Vector3 offset;
	public static Vector3 posCam;

	void LateUpdate () {
		if (football.inAir) {
			transform.position = ball.transform.position + offset;
		} else {
			transform.position = posCam;
		}
	}
}
