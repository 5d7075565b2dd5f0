using UnityEngine;

public class ItemPositionFor3 : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnEnable()
    {

        // The image stays hidden until one second after each enable.
        Invoke("lateActive", 1f);

    }
    void lateActive()
	{
	 GetComponent<UnityEngine.UI.Image>().enabled = true;

	}
    /// <summary>
    /// Hidden again on disable, so every re-enable repeats the one-second delay.
    /// </summary>
    void OnDisable()
    {
        GetComponent<UnityEngine.UI.Image>().enabled = false;
    }
}
