using UnityEngine;

public class placeitemOutside : MonoBehaviour {
	public Vector3 StartingPosition;
	public Vector3 destinationPosition;
	float speed = 0f;
	public float incrementValue;
	public bool destinationChk = false;
	public Vector3 startingScale;
	public bool isSpriteGiven = false;
	public Sprite startingSprite;
	public GameObject[] handHolding;
	public Sprite destinationSprite;
	public Vector3 destinationScale;
	public GameObject[] allPointers;

	// Use this for initialization
	void Start () {
		StartingPosition =transform.localPosition;

	}
	void OnEnable () {
		speed = 0f;
		for (int i = 0; i < allPointers.Length; i++) {
			allPointers[i].SetActive(true);
		}
	}
	// Update is called once per frame
	void Update () {



		// speed is the lerp fraction. With incrementValue 0.02 the move takes about 51 frames,
		// then the component disables itself.
		if (speed <= 1f) {
				transform.localPosition = new Vector3(Mathf.Lerp(StartingPosition.x,destinationPosition.x,speed),Mathf.Lerp(StartingPosition.y,destinationPosition.y,speed),transform.localPosition.z);
				speed +=incrementValue;
		}
		else{
			GetComponent<placeitemOutside>().enabled = false;
		}
	}
	/// <summary>
	/// Records the current local position as the lerp start.
	/// </summary>
	public void  SetStartingValue()
	{
		StartingPosition =transform.localPosition;
	}
}
