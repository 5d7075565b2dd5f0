using UnityEngine;

public class exitScreen : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Utility.isClicked_2D(GetComponent<Collider2D>()))
		{
			// Application.Quit has no effect when running in the editor.
			Application.Quit();
		}
	}
}
