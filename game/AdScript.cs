using UnityEngine;

/// <summary>
/// Holds the markup of the ad last fetched; TemWebView clears it once the ad has loaded.
/// </summary>
public class AdScript : MonoBehaviour {

	public static string TmpUrl = string.Empty;
}
