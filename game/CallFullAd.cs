/*
 * Spawns the full-page ad prefab at the world origin when the scene starts, and lets other scripts
 * spawn more copies through the static instance.
 */
using UnityEngine;

public class CallFullAd : MonoBehaviour {
    public GameObject fullAdprefab;
    public static CallFullAd instanceFullpage;

    public static string log0 = "log0";
    public static string log1 = "log1";
    public static string log2 = "log2";
    public static string log3 = "log3";
    public static string log4 = "log4";
    public static string log5 = "log5";
    public static string log6 = "log6";
    public static string log7 = "log7";
    public static string log8 = "log8";
    public static string log9 = "log9";



    // Use this for initialization
    void Start () {
        // Until some CallFullAd runs Start, this static stays null for callers.
        instanceFullpage = this;
        callfullAd();
    }

    public void callfullAd()
    {
        Instantiate(fullAdprefab, Vector3.zero, Quaternion.identity);
    }
}
