using Firebase.Analytics;
using UnityEngine;

public class InitialiseFirebase : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Sends the string as both the event name and the console message.
	/// </summary>
	public void LogFireBaseEvent(string Log)
	{
		FirebaseAnalytics.LogEvent (Log);
		Debug.Log (Log);
	}
}
