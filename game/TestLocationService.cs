/*
 * Takes one location fix at startup, stores its latitude and longitude in the statics lat and lon
 * for other scripts, then stops the service. Both stay 0 when location is off, when start-up times
 * out, or when it fails.
 */
using UnityEngine;
using System.Collections;

public class TestLocationService : MonoBehaviour {

	private RenderTexture rtext;
	public static double lat;
	public static double lon;

	IEnumerator Start ()
	{
		// Nothing to do when the user has switched location off
		if (!Input.location.isEnabledByUser)
			yield break;

		Input.location.Start();

		// Polls once a second, so the service gets about 20 seconds to leave Initializing before
		// giving up.
		int maxWait = 20;
		while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
		{
			yield return new WaitForSeconds(1f);
			maxWait--;
		}

		if (Input.location.status == LocationServiceStatus.Initializing)
		{
			print("Timed out");
			Input.location.Stop();
			yield break;
		}

		if (Input.location.status == LocationServiceStatus.Failed)
		{
			print("Unable to determine device location");
			yield break;
		}

		print("Location: " + Input.location.lastData.latitude
			+ " " + Input.location.lastData.longitude
			+ " " + Input.location.lastData.altitude
			+ " " + Input.location.lastData.horizontalAccuracy
			+ " " + Input.location.lastData.timestamp);

		lat = Input.location.lastData.latitude;
		lon = Input.location.lastData.longitude;

		Input.location.Stop();
	}
}
