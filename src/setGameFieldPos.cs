/*
 * Each time the object is enabled, it waits 1.1 seconds, then sets the main camera size to 6.4 and
 * moves this object's y to yAxis.
 */
using UnityEngine;

public class setGameFieldPos : MonoBehaviour {

	public float yAxis;
	void Start () {
	
	}
	void OnEnable () {
		this.Invoke ("SetPos", 1.1f);
	}
	// Update is called once per frame
	void Update () {
	
	}
	void SetPos()
	{
		Camera.main.orthographicSize = 6.4f;
		transform.position = new Vector3 (transform.position.x, yAxis, transform.position.z);
	}
}
