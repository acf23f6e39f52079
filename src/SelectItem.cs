using UnityEngine;

/// <summary>
/// On each item of the topping grid (A1): a press picks the item, and BurgrToping makes the picked
/// item draggable when the mouse is released.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class SelectItem : MonoBehaviour {

    void OnMouseDown() {
        BurgrToping.itemname = gameObject.name;
        GameManager.Instance.itemselect = true;
        // Picked once: from here on the item is dragged with dg.
        Destroy(this);
    }
}
