using UnityEngine;

/// <summary>
/// The ad debug board: the ad scripts write these lines and SolvorixAdObject.OnGUI shows them while
/// logEnable (SolvorixAdObject.Ad_DebugLog) is on.
/// </summary>
public class LogScript : MonoBehaviour {

	public static bool logEnable;

	public static string log1 = string.Empty;
	public static string log2 = string.Empty;
	public static string log3 = string.Empty;
	public static string log4 = string.Empty;
	public static string log5 = string.Empty;
	public static string log6 = string.Empty;
	public static string log7 = string.Empty;
	public static string log8 = string.Empty;
	public static string log9 = string.Empty;
	public static string log10 = string.Empty;
	public static string log11 = string.Empty;
	public static string log12 = string.Empty;
	public static string log14 = string.Empty;
	public static string log15 = string.Empty;
}
