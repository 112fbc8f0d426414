/*
 * One row of the friend request list. Refuse and Agree pass this row's buddy id to static
 * callbacks shared by every row, so SetAgreeAndRefuseDelegate must be called before either button
 * is pressed. Clicking the row opens the card view for that buddy.
 */
using UnityEngine;

public class FriendRequestWidget_Ctrl : MonoBehaviour
{
    #region 委托
    public delegate void delRefuse(ulong id);
    public delegate void delAgree(ulong id);
    /// <summary>
    /// Static, so one registration serves all rows; each later call replaces the previous pair.
    /// </summary>
    public static delRefuse delegateRef = null;
    public static delAgree delegateAgr;

    public static void SetAgreeAndRefuseDelegate(delRefuse refuseFunc, delAgree agreeFunc)
    {
        FriendRequestWidget_Ctrl.delegateRef = refuseFunc;
        FriendRequestWidget_Ctrl.delegateAgr = agreeFunc;
    }
    #endregion
    public UILabel m_lbName;
    public UILabel m_lbPlayerLevel;
    public GameObject m_objCardParent = null;
    public RoleSelectPlane_ctrl card_ctrl;

    public Database.Buddy buddy = null;

    public void Refuse()
    {
        delegateRef(buddy.idbuddy);
    }

    public void Agree()
    {
        delegateAgr(buddy.idbuddy);
    }

    public void OnClick()
    {
        if(buddy != null)
        {
            UIManager.getUI<CardUI>().MyLoading(buddy);
        }
    }
}
