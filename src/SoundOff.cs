using UnityEngine;

public class SoundOff : MonoBehaviour {

	/// <summary>
	/// True means music is stopped. It starts false, so the first click stops the music.
	/// </summary>
	bool sound ;
	public GameObject SoundOn;
	public GameObject SounOff;
	void Start () {
		Debug.Log (sound + "    in start ");
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// OnMouseDown needs a collider on this object.
	/// </summary>
	void OnMouseDown(){

		if(!sound){
			MusicBase.Instance.GetComponent<AudioSource>().Stop();
			Debug.Log ("in if   "+ sound);
			sound =true;
			SounOff.SetActive(true);
			SoundOn.SetActive(false);

		}
		else if (sound==true){
			MusicBase.Instance.GetComponent<AudioSource>().Play();
			Debug.Log ("in else    "+ sound);
			sound =false;
			SounOff.SetActive(false);
			SoundOn.SetActive(true);
		}
	
	}
}
