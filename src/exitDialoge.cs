using UnityEngine;

public class exitDialoge : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Utility.isClicked_2D(GetComponent<Collider2D>()))
		{
			// Clears the flag that keeps the new-game dialog from opening.
			AppController.isExitDialoge=false;
			transform.parent.gameObject.SetActive(false);
		}
	}
}
