using UnityEngine;

/// <summary>
/// An item on the board.
/// </summary>
public class Item : MonoBehaviour {

	public bool animationDestroyingFinished;

	public void SetAnimationDestroyingFinished () {
		animationDestroyingFinished = true;
	}
}
