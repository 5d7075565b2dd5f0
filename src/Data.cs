/*
 * Static helpers save purchase results to PlayerPrefs: a purchased flag with a coin amount, and an
 * in-app unlock value.
 */
using UnityEngine;

public class Data : MonoBehaviour {

	void Start () {

	}

	void Update () {

	}
	
	public static void CoinsAddition(int a)
	{
	PlayerPrefs.SetInt ("Purchased", 1);
	PlayerPrefs.SetInt ("PurchasedAmount", a);
	PlayerPrefs.Save ();
	}
	public static void LevelUnlockedInAPP(int purchased)
	{
		for (int i = 0; i < 5; i++) {
			PlayerPrefs.SetInt ("inApp", purchased);
			PlayerPrefs.Save ();
		}
	}
}
