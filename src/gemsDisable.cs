/*
 * On disable, resets the video offer: the video text and button are shown again and the no-video
 * text is hidden.
 */
using UnityEngine;

public class gemsDisable : MonoBehaviour {

	public GameObject VideoText;
	public GameObject VideoBtn;
	public GameObject NoVideoText;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnDisable(){
		VideoText.SetActive(true);
		VideoBtn.SetActive(true);
		NoVideoText.SetActive(false);

	}
}
