// Stand-in for 2D Toolkit's tk2dSprite and tk2dButton (a renderer): a sprite keeps only its colour
// and sorting order, and nothing is drawn; a button sends its message when it is clicked.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
    public Color color = new Color(1, 1, 1, 1);
    public int SortingOrder;
}

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName;

    // The engine calls this only while the button is enabled.
    void OnMouseUp()
    {
        targetObject.SendMessage(messageName);
    }
}
