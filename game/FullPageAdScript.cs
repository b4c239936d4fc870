using UnityEngine;

/// <summary>
/// The full-page ad prefab's component. Fetches a "Full" ad when it starts, shows it on ShowAd, and
/// removes the ad and itself once isDestroyFullPageAd is set (the cross).
/// </summary>
public class FullPageAdScript : MonoBehaviour {

	public static FullPageAdScript instance;
	public static bool isDestroyFullPageAd;

	/// <summary>
	/// The ad server's address.
	/// </summary>
	public string ServerUrl;
	string markup;
	GameObject adObject;

	void Awake () {
		instance = this;
	}

	void Start () {
		StartCoroutine (AccessServer.RequestAd (ServerUrl, "Full", ad => markup = ad));
	}

	/// <summary>
	/// Shows the fetched ad; before it has arrived there is nothing to show.
	/// </summary>
	public void ShowAd () {
		if (markup != null) {
			adObject = AccessServer.ShowAd (markup, "Full", 0);
		}
	}

	void Update () {
		if (isDestroyFullPageAd) {
			isDestroyFullPageAd = false;
			Destroy (adObject);
			Destroy (gameObject);
		}
	}
}
