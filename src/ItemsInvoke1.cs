using UnityEngine;

public class ItemsInvoke1 : MonoBehaviour {

    // Use this for initialization
    void OnEnable()
    {

        // The text appears five seconds after each enable.
        Invoke("Items", 5f);

    }
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void Items()
    {
        GetComponent<UnityEngine.UI.Text>().enabled = true;
    }
    void OnDisable()
    {
        // Hidden on disable so each re-enable waits the full delay again.
        GetComponent<UnityEngine.UI.Text>().enabled = false; 
    }
}
