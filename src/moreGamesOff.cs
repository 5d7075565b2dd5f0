using UnityEngine;

public class MoreGamesOff : MonoBehaviour {

	public GameObject moreGame;
	// Use this for initialization
	void OnEnable () {
		// Hides moreGame every time this object becomes active.
		moreGame.SetActive (false);
		Debug.Log ("more games");
	}
}
