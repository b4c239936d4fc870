/*
 * Switches cameras using state kept in football and newBallMove1. While inAir holds, this object
 * plays its move. A positive multiple of 3 in slowMotionNo, with cam1flag set, turns one side
 * camera on at 0.4 time scale. Otherwise both side cameras are off, cam1flag is cleared and time
 * runs at full speed.
 */
using UnityEngine;

public class cameraAmination : MonoBehaviour {

	public GameObject c1;
	public GameObject c2;
	Camera cam1;
	Camera cam2;
	public static Animator anim;
	public static Animator anim1;
	public static Animator anim2;
	void Start () {
	 cam1 = c1.GetComponent<Camera> ();
		cam2 = c2.GetComponent<Camera> ();

		cam1.enabled =false;
		cam2.enabled= false;

		anim = GetComponent<Animator> ();
		anim1 = c1.GetComponent<Animator> ();
		anim2 = c2.GetComponent<Animator> ();

		anim.enabled = false;
		anim1.enabled = false;
		anim2.enabled = false;

	}
	
	// Update is called once per frame
	void Update () {
		if (football.inAir) 
		{
			anim.enabled = true;
			anim.Play ("mainCameraMove");
		}
		else
		{
		
		}

		if (football.slowMotionNo %3==0 && newBallMove1.cam1flag && football.slowMotionNo >0) 
		{
			// A multiple of 6 picks the right camera, and any other multiple of 3 picks the left:
			// 6 gives cam1, 9 gives cam2.
			if(football.slowMotionNo%6==0)
			{
			cam1.enabled = true;
			cam2.enabled=false;
				Time.timeScale = 0.4f;
				// Scales the physics step with time: at 0.4 the fixed step becomes 0.004 seconds.
				Time.fixedDeltaTime = Time.timeScale *0.01f;
			cam1.enabled= true;
			anim1.enabled=true;
			anim1.Play("cameraRightMove");
			}
			else
			{
				cam1.enabled= false;
				cam2.enabled=true;
				Time.timeScale = 0.4f;
				Time.fixedDeltaTime = Time.timeScale* 0.01f;
				cam2.enabled= true;
				anim2.enabled=true;
				anim2.Play("cameraLeftMove");
			}
		} 
		else 
		{
			cam1.enabled = false;
			cam2.enabled=false;
			newBallMove1.cam1flag =false;
			Time.timeScale = 1f;
		}
	}
}
