/*
 * Moves objToMove between map item sets with a clickable arrow. When Utility.isClicked_2D reports
 * this object's collider, isRight picks the direction, the static itemCounter moves by one within
 * 0 to 5, that set is activated and Navigator runs each frame until its timer reaches 1.
 * itemCounter is shared by every instance, and allItemsSet and lerpPos need at least six entries.
 */
using UnityEngine;

namespace Assets.Plugins.SmartLevelsMap.Scripts{
public class mapLevelNavigator : MonoBehaviour {

		public static int itemCounter = 0;
		public bool isRight; 
		public GameObject[] allItemsSet;
		public Vector3[] lerpPos;
		bool startLerp;
		public GameObject objToMove;
		float timer = 0f;
		public float speed;


		void Start () {
			for (int i = 1; i < allItemsSet.Length; i++) {
				allItemsSet[i].SetActive(false);
			}


		}

		void OnEnable()
		{

		}

		void Fun()
		{
			Camera.main.transform.position = new Vector3 (0, 0, -10);
			Camera.main.orthographicSize = 6.4f;
			Camera.main.GetComponent<MapCamera>().enabled = false;

		}
	// Update is called once per frame
	void Update () {

			if (startLerp) {
				Navigator();
			}
			if (Utility.isClicked_2D (GetComponent<Collider2D> ())) {
				if (isRight) {
					if (itemCounter < 5) {
						startLerp = true ;
						itemCounter++;
						allItemsSet [itemCounter].SetActive (true);
					
					}
				} else {
					if (itemCounter > 0) {
						startLerp = true;
						itemCounter--;
						allItemsSet [itemCounter].SetActive (true);
					}
				}
			}
	}

	void Navigator()
	{


		if (timer < 1f) {
			// Each step lerps from the current position, so the move eases out; with speed 0.25 it
			// runs at t 0, 0.25, 0.5 and 0.75, then stops a quarter of the remaining gap short.
			objToMove.transform.position = new Vector3 ( Mathf.Lerp(objToMove.transform.position.x,lerpPos[itemCounter].x,timer),Mathf.Lerp( objToMove.transform.position.y,lerpPos[itemCounter].y,timer),objToMove.transform.position.z);
			timer += speed;
		}

		if(timer >= 1)
		{
			startLerp = false;
			timer = 0;
		}
	}

}
}
