/*
 * Forwards an animation event to item's SetAnimationDestroyingFinished method.
 */
using UnityEngine;

public class ItemAnimEvents : MonoBehaviour {

    public Item item;

    public void SetAnimationDestroyingFinished()
    {
        this.item.SetAnimationDestroyingFinished();
    }
}
