using UnityEngine;


public class multiRez : MonoBehaviour {
	public bool camCheck;

	void later(){
		transform.position = new Vector3(PlayerPrefs.GetInt("Cam"),transform.position.y,transform.position.z);
	}

	void OnEnable() {
		if(camCheck){
			// Half a second later, moves to the saved Cam x.
			this.Invoke("later",0.5f);
		}
		Screen.sleepTimeout=SleepTimeout.NeverSleep; 
		Camera.main.orthographicSize = 6.4f;

	}
	// Use this for initialization
	void Start () {
		
		// Forces a 9:16 aspect whatever the screen shape.
		Camera.main.aspect =0.5625f;

		
	}


	// Update is called once per frame
	void Update () {
		
	}
}
