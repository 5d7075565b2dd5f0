using UnityEngine;

public class VideoCross : MonoBehaviour {
	public GameObject VideoDB;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Hides VideoDB on every frame while this object has a 2D collider.
		if(GetComponent<Collider2D> ()){
		VideoDB.SetActive(false);
		}
	}
}
