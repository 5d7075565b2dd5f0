using UnityEngine;

public class next : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so a new Load1 is queued each frame until level 1 loads.
		Invoke("Load1",1f);
	}
		void Load1(){
		Application.LoadLevel(1);
		}
}
