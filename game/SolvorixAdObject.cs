/*
 * Persistent singleton that drives the banner ad cycle. Awake copies ProductID into pid, records
 * the device name and model for the debug overlay, spawns GetInfoPrefab and starts the first
 * cycle. A cycle starts whenever the static NewAdReady is true. It clears DestroyTopBottomAdsNow
 * and NewAdReady, then spawns an AdManager copy whose AccessServer gets the refresh time and the
 * current top and bottom enable flags. No new cycle starts until other code sets NewAdReady again,
 * and AdSelectScript writes the static enable and position fields each frame.
 */
using UnityEngine;



public class SolvorixAdObject : MonoBehaviour {

	public static bool DestroyTopBottomAdsNow;
	public string ProductID;
	public bool Ad_DebugLog;
	public GameObject AdManager;
	public GameObject GetInfoPrefab;
	public float AdRefreshTime=20f;
	
	private string previousScene;
	private string currentscene;
	private float CountDownTime =0;

	public static SolvorixAdObject Instance;

	public static string pid;
	public static bool EnableTopAds;
	public static bool TopisCustom;
	public static float TopAdPosLeft;
	
	public static bool EnableBottomAds;
	public static bool BottomisCustom;
	public static float BottomAdPosLeft;

	/// <summary>
	/// Starts true, so the first Awake spawns an ad manager at once.
	/// </summary>
	public static bool NewAdReady = true;
	public static string GoogleAdId;

	public static string userAgentString;
	public static string cid = "10003";

	
	void Awake () {

		if(Instance)
		{
			DestroyImmediate(gameObject);
			return;
		}

		pid= ProductID;

		LogScript.log11 = SystemInfo.deviceName;
		LogScript.log12 = SystemInfo.deviceModel;

		Instantiate(GetInfoPrefab,Vector3.zero,Quaternion.identity);
		previousScene = Application.loadedLevelName;
		CallAdsInRegularIntervals();
		DontDestroyOnLoad(gameObject);
		Instance = this;
		
		}
	
	void Start () {
		
	}
	
	void Update () {

		LogScript.logEnable=Ad_DebugLog;
		CallAdsInRegularIntervals();
			
	}

	void CallAdsInRegularIntervals()
	{
		if(NewAdReady)
		{
			DestroyTopBottomAdsNow = false;
			NewAdReady = false;
			IniAd();
			CountDownTime = AdRefreshTime;
		}
	}
	
	void IniAd()
	{
		
		var adManagerInstance = Instantiate(AdManager,Vector3.zero,Quaternion.identity);
		AccessServer accessServer = adManagerInstance.GetComponent<AccessServer>();

		accessServer.CountDown = AdRefreshTime;

		// The enable flags are copied into the new manager when it is spawned.
		accessServer.TopAdEnable = EnableTopAds;
		accessServer.BottomAdEnable = EnableBottomAds;
		LogScript.log1= " AdManager Created ";
	}

	void OnGUI()
	{

		// Update copies Ad_DebugLog into logEnable each frame, so this overlay shows only while
		// Ad_DebugLog is on.
		if(LogScript.logEnable)
		{
			GUI.Box(new Rect (10, 400, 400, 50), LogScript.log1);
			GUI.Box(new Rect (10, 450, 400, 50), LogScript.log2);
			GUI.Box(new Rect (10, 500, 400, 50), LogScript.log3);
			GUI.Box(new Rect (10, 550, 400, 50), LogScript.log4);
			GUI.Box(new Rect (10, 600, 400, 50), LogScript.log5);
			GUI.Box(new Rect (10, 650, 400, 50), LogScript.log6);
			GUI.Box(new Rect (10, 700, 400, 50), LogScript.log7);
			GUI.Box(new Rect (410, 700, 100, 50), "GoogleAdId");
			GUI.Box(new Rect (10, 750, 400, 50), LogScript.log8);
			GUI.Box(new Rect (410, 750, 100, 50), "UserAgentJAR");
			GUI.Box(new Rect (0, 800, 790, 50), LogScript.log9);
			GUI.Box(new Rect (10, 850, 400, 50), LogScript.log10);
			GUI.Box(new Rect (10, 900, 400, 50), LogScript.log11);

			GUI.Box(new Rect (410, 900, 100, 50), "Device Name");
			GUI.Box(new Rect (10, 950, 400, 50), LogScript.log12);

			GUI.Box(new Rect (410, 950, 100, 50), "Device Model");

			GUI.Box(new Rect (10, 1000, 400, 100), userAgentString);
			GUI.Box(new Rect (410, 1000, 100, 50), "UserAgent");

			GUI.TextArea(new Rect (10, 1050, 300, 200), LogScript.log14);
			GUI.TextArea(new Rect (320, 1050, 300, 200), LogScript.log15);


		}
		


	}
}
