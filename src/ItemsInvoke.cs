/*
 * Runs a timed item sequence when enabled: after three seconds, if the selected mode equals index,
 * the main character starts its animator, sets the shared canGo and hides itemsFor3 at their
 * original positions. Other instances animate 0.1 seconds later, but only if canGo is set. All
 * matching instances show itemsFor3 0.3 seconds after the check.
 */
using UnityEngine;

public class ItemsInvoke : MonoBehaviour {
    public int index;
    public GameObject threeItem;
    /// <summary>
    /// Static, so a main character's value is what every other instance's Fun reads.
    /// </summary>
    public static bool canGo=false;
    
    public GameObject[] itemsFor3;
    public Vector3[] ItemsPos;
    public Vector3[] itemsOrignalPos;
    public bool isMainCharacter;
    void OnEnable()
    {
       
        Invoke("Items", 3f);
            
     
    }

   

    // Use this for initialization
    void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void Items()
    {
        
        // Instances whose index differs from the selected mode do nothing and schedule no
        // follow-ups.
        if (AppController.IsModeSelected == index)
        {
            if (isMainCharacter)
            {
                int num = UnityEngine.Random.Range(0, 2);
                num = 0;
                if (num == 0)
                {
                    canGo = true;

                    Debug.Log("torratix");
                    GetComponent<Animator>().enabled = true;
                    for (int i = 0; i < itemsFor3.Length; i++)
                {
                    // itemsOrignalPos needs at least as many entries as itemsFor3.
                    itemsFor3[i].transform.localPosition = itemsOrignalPos[i];
                    itemsFor3[i].SetActive(false);
                }
                    
                
                }
                else
                {
                    canGo = false;
                    for (int i = 0; i < itemsFor3.Length; i++)
                    {
                        itemsFor3[i].transform.localPosition = ItemsPos[i];
                        itemsFor3[i].SetActive(false);
                    }
                    if (!threeItem.GetComponent<Animator>().enabled)
                    {
                        threeItem.GetComponent<Animator>().enabled = true;
                    }
                    
                

                }
            }
            else
            {
                // If both were enabled in the same frame, this delay lets the main character's
                // Items set canGo first.
                Invoke("Fun",0.1f); 
            }
            Invoke("lateItems",0.3f);
       
        }


    }

    void Fun()
    {
        if (canGo)
        {
            GetComponent<Animator>().enabled = true;
        }
    }
    void OnDisable()
    {
       GetComponent<Animator>().enabled = false;
        
         // threeItem must be assigned even on instances that never animate it.
         threeItem.GetComponent<Animator>().enabled = false;
         

    }
    void lateItems()
    {
		for (int i = 0; i < itemsFor3.Length; i++) {
			itemsFor3[i].SetActive (true);
		}
        
    }
}
