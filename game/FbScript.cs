/*
 * Keeps one persistent Facebook SDK driver alive across scenes and turns static request flags into
 * SDK calls. Other scripts, or the debug buttons drawn when isFbDebug is on, set fbLogin, fbShare,
 * fbInvite, fbLogout or fbLike. The next OnGUI pass runs the matching action and clears its flag.
 * SDK callbacks write their outcomes into isFbShared and isFbInvited, and each OnGUI pass
 * refreshes isFbConnected, so callers poll these statics instead of receiving events.
 */
using UnityEngine;
using Facebook.Unity;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;






public class FbScript : MonoBehaviour {
	/// <summary>
	/// Set by the first Awake; any later copy sees it and destroys itself.
	/// </summary>
	public static FbScript instance = null;
	private AccessToken aToken;
	public string appName;
    public string postLink;
    public string imageLink;
    public string appDiscription;
	public string FbLikePageUrl;

	public bool isFbDebug;
	public static bool isFbConnected;	
	public static bool isFbShared;
	public static bool isFbInvited;
	
	public static bool fbLogin;
	public static bool fbShare;
	public static bool fbInvite;
	public static bool fbLike;
	public static bool fbStatus;
	public static bool fbLogout;
	
	
	
    

    // Use this for initialization
    void Awake () {
		
		if(instance)
		{
			// A duplicate goes at once and leaves the running instance's SDK state and flags alone.
			DestroyImmediate(gameObject);
			return;
		}
		else
		{
			DontDestroyOnLoad(gameObject);
			instance = this;
		}

		// When the SDK was already initialized before this object woke, only the activation event
		// is sent again.
		if (!FB.IsInitialized) {
			// Initialize the Facebook SDK
			FB.Init(InitCallback, OnHideUnity,null);
			} else {
			// Already initialized, signal an app activation App Event
			FB.ActivateApp();

			
		}
		// The first Awake drops pending requests and the last share and invite results.
		fbLogin = false;
		fbShare = false;
		fbInvite = false;
		fbLike = false;
		fbStatus =false;
		fbLogout =false;
		isFbShared = false;
		isFbInvited = false;

    }

	private void InitCallback () {
		if (FB.IsInitialized) {
			// Signal an app activation App Event
			FB.ActivateApp();
			} else {
			Debug.Log ("Failed to Initialize the Facebook SDK");
		}
	}
    
	
	
		/// <summary>
		/// Passed to FB.Init; a timeScale of 0 halts time-scaled game logic while the Facebook UI
		/// covers the game.
		/// </summary>
		private void OnHideUnity (bool isGameShown) {
			if (!isGameShown) {
				// Pause the game - we will need to hide
				Time.timeScale = 0;
				
				} else {
				// Resume the game - we're getting focus again
				Time.timeScale = 1;
			}
    
	
	
		}
		
	
	
	
	
		private void FBLoginCheck()
		{
    
		}						
	
	
		////////FaceBook Functions////////
	
	private void FBLogin()
	{
				var perms = new List<string>() { "public_profile", "email", "user_friends" };
		
				FB.LogInWithReadPermissions(perms, AuthCallback);

	
	}
	
	private void FBShare()
	{			
    			// The print below runs as soon as the dialog is requested, before ShareCallback
    			// reports the result. postLink and imageLink must be absolute URIs, or the Uri
    			// constructor throws.
    			FB.FeedShare(string.Empty, new System.Uri(postLink), appName, "Hey! Play This Amazing Game", appDiscription, new System.Uri(imageLink), string.Empty, ShareCallback);
				print ("Linked shared::");
	
	}
	
	private void FBInvite()
	{
		string inviteTitle = "Here is a free gift for you!";
					var perms = new List<string>() { "app_users" };
		
					FB.AppRequest(inviteTitle, null, null, perms, null, null, null, InviteCallBack);


		
	}
	
	private void FBLogout()
	{
		
				FB.LogOut();
	}
	
	private void FBLike()
	{
		Application.OpenURL(FbLikePageUrl);
	}

	////////CallBacks////////
	
	private void AuthCallback (ILoginResult result) {
			if (FB.IsLoggedIn) {
				// Stores the current token, then logs its user id and each granted permission.
				aToken = AccessToken.CurrentAccessToken;
				
				Debug.Log("aToken.UserId== "+aToken.UserId);
				
				foreach (string perm in aToken.Permissions) 
				{
				    Debug.Log("Perameter::  "+perm);  
				}
			
			} else {
				Debug.Log ("User cancelled login");
			}
    
		}
	
	private void ShareCallback (IShareResult result)
	{
		Debug.Log(result.RawResult);
		// A cancel or any error string counts as failure; success is recorded whether or not a
		// post id comes back.
		if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("ShareLink Error: "+result.Error);
			isFbShared = false;
		}
		else if (!String.IsNullOrEmpty(result.PostId))
		{
			//Print post identifier of the shared content
			isFbShared = true;
			Debug.Log(result.PostId);
		}
		else
		{
			//Share succeeded without postID
			isFbShared = true;
		}
	}
	
	private void InviteCallBack(IAppRequestResult result)
	{
		Debug.Log(result.RawResult);
		if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
		{
			Debug.Log("InviteLink Error: "+result.Error);
			isFbInvited = false;
		}
		else
		{
			isFbInvited = true;
		}
	}

	////////GUI Drawing of Buttons////////
	void OnGUI(){
		
		// The debug buttons only set flags, so the dispatch below handles them the same way as
		// flags set by other scripts.
		if (isFbDebug) {
			if (GUI.Button(new Rect(10, 10, 100, 50), "Login")) {
				fbLogin = true;
			}
			
			if (GUI.Button(new Rect(120, 10, 100, 50), "Share")) {
				fbShare = true;
			}
			
			if (GUI.Button(new Rect(230, 10, 100, 50), "Invite")) {
				fbInvite = true;
			}
			
			if (GUI.Button(new Rect(10, 70, 100, 50), "Logout")) {
				fbLogout = true;
			}
			
			if (GUI.Button(new Rect(120, 70, 100, 50), "Fb Like")) {
				fbLike = true;
			}
		
			if (GUI.Button(new Rect(230, 70, 100, 50), "Next Level"))
			{
				SceneManager.LoadScene("FbTestScene1");
			}
		}

		// OnGUI can run several times per frame, but each flag is cleared right after its action,
		// so one request makes one call.
		if (fbLogin) {
			FBLogin ();
			fbLogin = false;
		}

		if (fbShare) {
			FBShare ();
			fbShare = false;
		}

		if (fbInvite) {
			FBInvite ();
			fbInvite = false;
		}

		if (fbLogout) {
			FBLogout ();
			fbLogout = false;
		}

		if (fbLike) {
			FBLike ();
			fbLike = false;
		}

		// Refreshed on every GUI event, so other scripts can read the login state without calling
		// the SDK.
		if (FB.IsLoggedIn) {
			isFbConnected = true;
		} else {
			isFbConnected = false;
		}
	}
	
}
