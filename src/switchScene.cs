using UnityEngine;

public class switchScene : MonoBehaviour {
	public static bool isFirstTime = false;
	public bool Cam;
	void Awake(){

	}

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		if (GetComponent<Collider2D> () && Utility.isClicked_2D (GetComponent<Collider2D> ())) {
			Application.LoadLevel(1);
			if(Cam)
			{

				// LoadLevel takes effect at frame end, so this still runs. The int cast truncates,
				// e.g. 3.7 becomes 3.
				PlayerPrefs.SetInt("Cam",(int)Camera.main.gameObject.transform.position.x);
			}
		}
	}
	public void fun (){
		Application.LoadLevel(1);
	}

	
	}
