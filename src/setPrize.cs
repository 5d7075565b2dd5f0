using UnityEngine;
using UnityEngine.UI;

public class setPrize : MonoBehaviour {
	public Text obj;
	int number;
	public GameObject goldParticles;
	// Use this for initialization
	void Start () {

	}
	void OnDisable()
	{
		Invoke ("Fun", 0.5f);
	}
	void Fun ()
	{
		goldParticles.SetActive (true);
		// int.Parse throws FormatException unless the text is a whole number.
		number = int.Parse (obj.text);
	}
	// Update is called once per frame
	void Update () {

	}
}
