/*
 * When disabled, schedules later to run after half a second, which sets the main camera's x from
 * the saved integer preference Cam.
 */
using UnityEngine;

public class checker : MonoBehaviour {


	void later(){
		Camera.main.gameObject.transform.position = new Vector3(PlayerPrefs.GetInt("Cam"),Camera.main.gameObject.transform.position.y,Camera.main.gameObject.transform.position.z);
	}

	void OnDisable() {
		Debug.Log("djj");
		this.Invoke("later",0.5f);
}

}
