/*
 * Holds the horizontal and vertical sprites of a striped item.
 */
using UnityEngine;

[System.Serializable]
public class StripedItem
{
    public Sprite horizontal;
    public Sprite vertical;
}
