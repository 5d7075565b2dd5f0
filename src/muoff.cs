using UnityEngine;

public class muoff : MonoBehaviour {

	public GameObject mOf;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Hides mOf every time this object becomes active.
	/// </summary>
	void OnEnable () {
		mOf.SetActive (false);
		Debug.Log ("mucOFf");
	}
}
