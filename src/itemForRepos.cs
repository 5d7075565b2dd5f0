/*
 * On each enable, if AppController.IsModeSelected equals index, shows the chef and places every
 * item at its ItemsPos entry, hidden. Otherwise it hides only the chef.
 */
using UnityEngine;

public class itemForRepos : MonoBehaviour {
		public int index;
		public GameObject chef;
		public GameObject[] allitems;
		public Vector3[] ItemsPos;
		public Vector3[] initPos;
		void OnEnable () {
		if (AppController.IsModeSelected==index) {
			chef.SetActive(true);
			// ItemsPos needs at least as many entries as allitems.
			for (int i = 0; i< allitems.Length; i++) {
				allitems[i].transform.localPosition=ItemsPos[i];
				allitems[i].SetActive(false);
			}
		} else {
						chef.SetActive(false);
				}
		
		}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
