/*
 * Manages a shop panel: it parents items under a grid, replays the door tweens on refresh, and
 * forwards refresh and return to optional callbacks that receive this GameObject.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/Shop")]
public class Shop_ctrl : Base_ctrl
{
    public UIGrid gridItem;
    public UIButton btnReturn;
    public UIButton btnRefresh;
    public UILabel lblMoney;
    public GameObject door;

    public UIEventListener.VoidDelegate refreshFunc;
    public UIEventListener.VoidDelegate returnFunc;

    public void AddItem(GameObject item)
    {
        // Only reparents the item; call RepositionItems afterwards so the grid lays it out.
        item.transform.parent = gridItem.transform;
    }

    public void RepositionItems()
    {
        gridItem.Reposition();
    }

    public void Refresh()
    {
        // Resets and then plays forward every tween under the door. Receivers without these
        // methods are skipped instead of raising errors.
        door.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        door.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);

        if (refreshFunc != null)
            refreshFunc(gameObject);
    }

    public void Return()
    {
        if (returnFunc != null)
            returnFunc(gameObject);
    }
}
