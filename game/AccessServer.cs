using UnityEngine;
using System.Collections;
using System.Globalization;

/// <summary>
/// The AdManager prefab's component. Fetches an ad from the ad server for each enabled slot and shows
/// it in a TemWebView; when CountDown runs out it asks SolvorixAdObject for the next AdManager and goes.
/// </summary>
public class AccessServer : MonoBehaviour {

	/// <summary>
	/// The ad server's address.
	/// </summary>
	public string ServerUrl;
	public float CountDown;
	public bool TopAdEnable;
	public bool BottomAdEnable;

	void Start () {
		if (TopAdEnable) {
			StartCoroutine (RequestAd (ServerUrl, "Top", markup => ShowAd (markup, "Top", CountDown)));
		}
		if (BottomAdEnable) {
			StartCoroutine (RequestAd (ServerUrl, "Bottom", markup => ShowAd (markup, "Bottom", CountDown)));
		}
	}

	void Update () {
		CountDown -= Time.deltaTime;
		if (CountDown < 0) {
			SolvorixAdObject.NewAdReady = true;
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Asks the server for an ad of adsType ("Top", "Bottom" or "Full") and hands its markup on; an
	/// error goes to the debug board and nothing is handed on.
	/// </summary>
	public static IEnumerator RequestAd (string serverUrl, string adsType, System.Action<string> onAd)
	{
		WWW www = new WWW (serverUrl + "?type=" + adsType + "&pid=" + WWW.EscapeURL (SolvorixAdObject.pid)
			+ "&cid=" + SolvorixAdObject.cid + "&lat=" + TestLocationService.lat.ToString (CultureInfo.InvariantCulture)
			+ "&lon=" + TestLocationService.lon.ToString (CultureInfo.InvariantCulture));
		yield return www;

		if (!string.IsNullOrEmpty (www.error)) {
			LogScript.log2 = " Ad error: " + www.error;
			yield break;
		}
		LogScript.log3 = " Ad received: " + adsType;
		AdScript.TmpUrl = www.text;
		onAd (www.text);
	}

	public static GameObject ShowAd (string markup, string adsType, float countDown)
	{
		TemWebView view = new GameObject (adsType + " Ad").AddComponent<TemWebView> ();
		view.url = markup;
		view.AdsType = adsType;
		view.CountDown = countDown;
		return view.gameObject;
	}
}
