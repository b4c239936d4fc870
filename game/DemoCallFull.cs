/*
 * Click handlers that spawn an ad, show one, or set FullPageAdScript's destroy flag.
 */
using UnityEngine;

public class DemoCallFull : MonoBehaviour {

	public void Click()
	{
		CallFullAd.instanceFullpage.callfullAd();
	}
	public void Show()
    {
		FullPageAdScript.instance.ShowAd();
	}
	void OnMouseDown()
    {
		print("Cross object");
        FullPageAdScript.isDestroyFullPageAd = true;
	}
}
