/*
 * Picks which banner slots show for the active scene once in Start, then every frame copies those
 * choices and the horizontal offsets into the static settings of SolvorixAdObject. The offsets are
 * fractions of screen width, so TopAdPos 0.5 on a 1080-pixel-wide screen gives 540. Update rereads
 * the public fields each frame, so other code can change the slot choices after Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AdSelectScript : MonoBehaviour {

	public bool ShowTopAd=false;
	public bool TopAdCustomPos= false;
	public float TopAdPos;
	
	public bool ShowBottomAd=false;
	public bool BottomAdCustomPos= false;
	public float BottomAdPos;
	string CurrentSceneName = string.Empty;

	void Start () {
		CustomizeAds();
	}
	
	void Update ()
	{
		SolvorixAdObject.EnableTopAds = ShowTopAd;
		SolvorixAdObject.TopisCustom = TopAdCustomPos;
		SolvorixAdObject.TopAdPosLeft = Screen.width * TopAdPos;
		
		SolvorixAdObject.EnableBottomAds = ShowBottomAd;
		SolvorixAdObject.BottomisCustom = BottomAdCustomPos;
		SolvorixAdObject.BottomAdPosLeft = Screen.width * BottomAdPos;
	}

	void CustomizeAds()
	{
		// The first two checks lower-case the scene name, so "Main_Page" also matches. The later
		// checks compare the name exactly, and the Leagues branch matches any name containing that
		// text. A scene that matches nothing hides both slots.
		if(SceneManager.GetActiveScene().name.ToLower() == "main_page")
		{
			ShowTopAd = false;
			ShowBottomAd = true;
		}
		else if(SceneManager.GetActiveScene().name.ToLower() == "garage_page")
		{
			ShowTopAd = true;
			ShowBottomAd = true;
		}
		else if(SceneManager.GetActiveScene().name == "Character_page")
		{
			ShowTopAd = true;
			ShowBottomAd = true;
		}

		else if(SceneManager.GetActiveScene().name == "Mode_mian_page")
		{
			ShowTopAd = false;
			ShowBottomAd = true;
		}

		else if(SceneManager.GetActiveScene().name == "Mode_page")
		{
			ShowTopAd = true;
			ShowBottomAd = true;
		}
		else if(SceneManager.GetActiveScene().name == "endless_page")
		{
			ShowTopAd = true;
			ShowBottomAd = true;
		}
		else if(SceneManager.GetActiveScene().name.Contains("Leagues"))
		{
			ShowTopAd = false;
			ShowBottomAd = true;
		}
		else
		{
			ShowTopAd = false;
			ShowBottomAd = false;
		}
		CurrentSceneName = SceneManager.GetActiveScene().name;
	}
}
