/*
 * Cycles through four panels in newGames with left and right arrow buttons. Each click on this
 * object's collider hides the panel that is shown and shows its neighbour. currentValue is static,
 * so both arrows share one index.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.UI;
using Assets.Plugins.SmartLevelsMap.Scripts;

public class butnnavigator : MonoBehaviour {
	public static int currentValue;
	public GameObject[] newGames;
	public bool isLeft;
	void Start () {
	
	}
	
	void Update () {
		if(Utility.isClicked_2D(GetComponent<Collider2D>())){
			if(isLeft){
				if(currentValue > 0){
					currentValue--;
					newGames[currentValue+1].gameObject.SetActive(false);
					newGames[currentValue].gameObject.SetActive(true);
				}else{
					// Wraps around at either end, so newGames needs at least four entries. For
					// example, pressing left at 0 hides panel 0 and shows panel 3, and pressing
					// right at 3 shows panel 0.
					currentValue = 3;
					newGames[0].gameObject.SetActive(false);
					newGames[currentValue].gameObject.SetActive(true);
				}
			}
			else
			{
				if(currentValue < 3){
					currentValue++;
					newGames[currentValue-1].gameObject.SetActive(false);
					newGames[currentValue].gameObject.SetActive(true);
				}else{
					newGames[3].gameObject.SetActive(false);
					currentValue = 0;
					newGames[currentValue].gameObject.SetActive(true);
				}
			}
		}
	}
}
