using UnityEngine;
using UnityEngine.UI;

public class Instructions : MonoBehaviour {

	public Sprite[] instrucImg;
	void OnEnable()
	{
		// Counter is 1-based; 0 or a value beyond the array length throws an index exception.
		GetComponent<Image> ().sprite = instrucImg [PlayerPrefs.GetInt ("Counter") - 1];
	}
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update () {

	}
}
