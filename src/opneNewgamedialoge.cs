using UnityEngine;

public class opneNewgamedialoge : MonoBehaviour {
	public GameObject newGame;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void opneDb()
	{
		// Does nothing while the exit dialog is open.
		if(!AppController.isExitDialoge)
		newGame.SetActive(true);
	}
}
