using UnityEngine;

public class InAppPurchased : MonoBehaviour {

	public int inappNumber;
	private Animator anim;
	// Use this for initialization
	void Start ()
	{
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}


	/// <summary>
	/// inappNumber 0 to 3 selects a coin pack in price order; any other value does nothing.
	/// </summary>
	public void Clicked()
	{
		//This code is used to call specific coin purchase InAppBtn function
		switch (inappNumber)
		{
		case 0:
			// Needs an active object named OpenIAB with InAppBtn; otherwise Find returns null and
			// this throws.
			GameObject.Find ("OpenIAB").GetComponent<InAppBtn> ().PurchaseCall ("buy_100_coins_1");
			break;
		case 1:
			GameObject.Find ("OpenIAB").GetComponent<InAppBtn> ().PurchaseCall ("buy_200_coins_2");
			break;
		case 2:
			GameObject.Find ("OpenIAB").GetComponent<InAppBtn> ().PurchaseCall ("buy_400_coins_3");
			break;
		case 3:
			GameObject.Find ("OpenIAB").GetComponent<InAppBtn> ().PurchaseCall ("buy_800_coins_4");
			break;
		default:
			break;
		}
	}
}
