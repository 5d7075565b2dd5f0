/*
 * Keeps AppController.isExitDialoge true while this object is enabled and sets it to false once
 * the object is disabled.
 */
using UnityEngine;

public class setDialogeBool : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnEnable () {
		AppController.isExitDialoge=true;
		
	}
	void OnDisable(){
		AppController.isExitDialoge=false;
		
	}
	void Update () {
	
	}
}
