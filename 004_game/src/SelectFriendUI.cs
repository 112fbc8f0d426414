/*
 * Screen for picking a helper before a team screen. MyLoading stores the helpers and loads assets
 * only when there are some; with none it goes straight to TeamImproveUI. Show builds one widget
 * per helper, sorts the widgets so the first becomes m_firstBuddy, and starts at most one pending
 * teaching.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SelectFriendUI : BaseUI
{
    public SelectFriend_Ctrl m_friendCtrl;

    public UnifyShowFriendWidget_Ctrl m_firstBuddy;

    public List<Database.Buddy> m_helpUsers = new List<Database.Buddy>();

    public bool m_bSweep;

    public List<GameObject> friend_objs = new List<GameObject>();

    public SelectFriendUI()
    {
    }

    /// <summary>
    /// Rebuilds the widgets: destroys the old ones, then creates one per helper, each wired to the
    /// control's selection handler.
    /// </summary>
    public void addFriendWidget()
    {
        foreach (GameObject friendObj in this.friend_objs)
        {
            UnityEngine.Object.DestroyImmediate(friendObj);
        }
        this.friend_objs.Clear();
        foreach (Database.Buddy helpUser in this.m_helpUsers)
        {
            GameObject gameObject = base.NGUIAddChild(this.m_friendCtrl.m_gridFriend.gameObject, this.LoadMainAsset("ui/showfriendwidgetimprove") as GameObject);
            UnifyShowFriendWidget_Ctrl component = gameObject.GetComponent<UnifyShowFriendWidget_Ctrl>();
            component.Init(this, helpUser, UnifyShowFriendWidget_Ctrl.FriendMode.kShowAddPoint);
            component.setDelSelFriend(new UnifyShowFriendWidget_Ctrl.delSelFriend(this.m_friendCtrl.selectFriendOnClick));
            this.friend_objs.Add(gameObject);
        }
    }

    /// <summary>
    /// Sorts the widgets with SortLv and keeps the first. It needs at least one widget, and
    /// MyLoading loads the screen only for a non-empty list.
    /// </summary>
    public void findFirstBuddy()
    {
        this.friend_objs.Sort(new Comparison<GameObject>(this.SortLv));
        this.m_firstBuddy = this.friend_objs[0].GetComponent<UnifyShowFriendWidget_Ctrl>();
    }

    public void GotoRelpaceUI(Database.Buddy helpUser)
    {
        // Passes the helper and the stored sweep flag on to the team screen.
        base.GetComponent<TeamImproveUI>().MyLoadingFromSelectFriend(Quest_ctrl.activity, helpUser, this.m_bSweep, null);
    }

    public void MyLoading(List<Database.Buddy> helpUsers, bool issweep)
    {
        this.m_helpUsers = helpUsers;
        this.m_bSweep = issweep;
        // With no helpers the selection screen is skipped.
        if (helpUsers.Count != 0)
        {
            this.Reloading();
        }
        else
        {
            UIManager.getUI<TeamImproveUI>().MyLoading(Quest_ctrl.activity, uint.MaxValue, string.Empty, 1, 0, issweep, null);
        }
    }

    public override void Reloading()
    {
        this.AddAsset("ui/selectfriendui");
        this.AddAsset("ui/showfriendwidgetimprove");
        foreach (Database.Buddy helpUser in this.m_helpUsers)
        {
            // Each helper's card icon is loaded with the screen.
            this.AddAsset(helpUser.card.icon, false);
        }
        this.VisibleLoadScreenAndLoading();
    }

    public override void Return()
    {
        foreach (GameObject friendObj in this.friend_objs)
        {
            UnityEngine.Object.DestroyImmediate(friendObj);
        }
        this.friend_objs.Clear();
        // Destroys the widgets, then shows the previous UI.
        BaseAsset.lds.VisiblePrevUI();
    }

    /// <summary>
    /// Friends sort before non-friends, because B is compared to A and true ranks above false; ties
    /// go to higher lv first. A pair where either widget lacks the component compares equal.
    /// </summary>
    public int SortLv(GameObject A, GameObject B)
    {
        int num = 0;
        UnifyShowFriendWidget_Ctrl component = A.GetComponent<UnifyShowFriendWidget_Ctrl>();
        UnifyShowFriendWidget_Ctrl component1 = B.GetComponent<UnifyShowFriendWidget_Ctrl>();
        if (component != null && component1 != null)
        {
            num = component1.m_isFriend.CompareTo(component.m_isFriend);
            if (num != 0)
            {
                return num;
            }
            return component1.lv.CompareTo(component.lv);
        }
        return 0;
    }

    protected override void Show()
    {
        base.Visible2();
        this.basebundle = BaseAsset.was.GetAsset("ui/selectfriendui");
        if (base.basectrl == null)
        {
            base.basectrl = this.m_friendCtrl = base.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "selectfriend") as GameObject).GetComponent<SelectFriend_Ctrl>();
            this.m_friendCtrl.Init(this);
        }
        this.m_friendCtrl.RealInit();
        this.addFriendWidget();
        this.findFirstBuddy();
        // Opens the first teaching that passes Check and has been started, then stops.
        foreach (Database.Teaching value in Global.character_.teachings.Values)
        {
            bool flag = value.Check();
            if (!flag)
            {
                continue;
            }
            bool flag1 = Global.character_.isStartTeaching(value.idteaching);
            if (!flag1)
            {
                continue;
            }
            UIManager.getUI<TeachingUI>().MyloadingFromUI(value.idteaching);
            break;
        }
        // Resets the control's sort label to mode 0 after the list is built.
        this.m_friendCtrl.changeSortStringMySelf(0);
    }

    public override void Visible()
    {
        base.Visible();
        // Showing this UI also shows the shared background.
        UIManager.VisibleBackground();
    }
}
