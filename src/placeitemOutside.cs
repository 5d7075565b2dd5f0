/*
 * Slides this object's local position from StartingPosition to destinationPosition over several
 * frames, keeps z, and then disables its own component. OnEnable resets the progress and shows
 * every pointer, so enabling the component again replays the slide from the recorded start.
 */
using UnityEngine;

public class placeitemOutside : MonoBehaviour {
	public Vector3 StartingPosition;
	public Vector3 destinationPosition;
	float lerpFraction = 0f;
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
		// The start is recorded only here; SetStartingValue records it again when the object has
		// moved since.
		StartingPosition =transform.localPosition;

	}
	void OnEnable () {
		lerpFraction = 0f;
		for (int i = 0; i < allPointers.Length; i++) {
			allPointers[i].SetActive(true);
		}
	}
	// Update is called once per frame
	void Update () {



		// With incrementValue 0.02 the move takes about 51 frames,
		// then the component disables itself.
		if (lerpFraction <= 1f) {
				// Lerps x and y from the fixed start, so the motion is linear; at a fraction of
				// 0.5 the object is halfway.
				transform.localPosition = new Vector3(Mathf.Lerp(StartingPosition.x,destinationPosition.x,lerpFraction),Mathf.Lerp(StartingPosition.y,destinationPosition.y,lerpFraction),transform.localPosition.z);
				lerpFraction +=incrementValue;
		}
		else{
			GetComponent<placeitemOutside>().enabled = false;
		}
	}
	public void  SetStartingValue()
	{
		StartingPosition =transform.localPosition;
	}
}
