using UnityEngine;

public static class AppController {

	public static bool isExitDialoge;
	/// <summary>
	/// The selected game mode.
	/// </summary>
	public static int IsModeSelected;

	/// <summary>
	/// Music is on while the Music setting, which soundonManiMenu writes, is 1.
	/// </summary>
	public static bool isMusic {
		get { return PlayerPrefs.GetInt ("Music") == 1; }
	}
}
