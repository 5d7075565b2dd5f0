/*
 * Hides moregames while this object is enabled and shows it again on disable.
 */
using UnityEngine;

public class moreGamesHandler : MonoBehaviour {

	public GameObject moregames;
	void OnEnable () {
		moregames.SetActive (false);
	}

	void OnDisable()
	{
		if(moregames!=null){
			moregames.SetActive (true);
		}

	}
}
