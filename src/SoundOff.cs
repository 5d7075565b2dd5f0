using UnityEngine;

public class SoundOff : MonoBehaviour {

	/// <summary>
	/// Starts false, so the first click stops the music.
	/// </summary>
	bool musicStopped ;
	public GameObject SoundOn;
	public GameObject SounOff;
	void Start () {
		Debug.Log (musicStopped + "    in start ");
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// OnMouseDown needs a collider on this object.
	/// </summary>
	void OnMouseDown(){

		if(!musicStopped){
			MusicBase.Instance.GetComponent<AudioSource>().Stop();
			Debug.Log ("in if   "+ musicStopped);
			musicStopped =true;
			SounOff.SetActive(true);
			SoundOn.SetActive(false);

		}
		else if (musicStopped==true){
			MusicBase.Instance.GetComponent<AudioSource>().Play();
			Debug.Log ("in else    "+ musicStopped);
			musicStopped =false;
			SounOff.SetActive(false);
			SoundOn.SetActive(true);
		}
	
	}
}
