using UnityEngine;

/// <summary>
/// The music player: sits on the object that holds the AudioSource.
/// </summary>
public class MusicBase : MonoBehaviour {

	public static MusicBase Instance;
	public AudioClip[] music;

	void Awake () {
		Instance = this;
	}
}
