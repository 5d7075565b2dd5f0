/*
 * On enable, loads the first music clip into the shared music source and half a second later plays
 * it if AppController.isMusic is set.
 */
using UnityEngine;

public class soundonManiMenu : MonoBehaviour {

	// Use this for initialization
	void OnEnable()
	{
		MusicBase.Instance.GetComponent<AudioSource>().clip = MusicBase.Instance.music[0];
		Invoke ("Fun",0.5f);

	}
	void Start () {
		// On first run, sets both Music and Sound to 1 and saves them.
		if (!PlayerPrefs.HasKey("Music")) {
			PlayerPrefs.SetInt("Music",1);
			PlayerPrefs.SetInt("Sound",1);
			PlayerPrefs.Save();
		}
	}
	public void Fun ()
	{
		if (AppController.isMusic) {
						MusicBase.Instance.GetComponent<AudioSource> ().Play ();
				}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
