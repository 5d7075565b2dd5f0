using UnityEngine;

public class function1 : MonoBehaviour {

	public GameObject Logo;
	public GameObject fish;
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Private and uncalled here, so reachable only by name, as from animation events.
	/// </summary>
	void LogoOn ()
	{
		Logo.SetActive (true);
		fish.SetActive (true);
	}
	void AnchorOff ()
	{
		gameObject.SetActive (false);
	}
}
