/*
 * Lists incoming friend requests, meaning buddies with status 4 that are not yet friends, and lets
 * the player accept (0x107) or refuse (0x108) them. Both requests are sent without a callback;
 * their replies reach the handlers registered in Visible and removed in Hide, so they are handled
 * only while the screen is shown. The sended flag allows only one outstanding request at a time. A
 * successful reply removes the matching widget, refreshes red dots and the bottom bar, recounts
 * the requests and lays out the list again.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class FriendRequestUI : BaseUI
{
    public FriendRequest_Ctrl m_friendRequestCtrl;
    public Dictionary<ulong, UnifyShowFriendWidget_Ctrl> m_dictFriendWidget = new Dictionary<ulong, UnifyShowFriendWidget_Ctrl>();
    public int m_requestCount;
    public bool m_isRefreshSV;
    public delegate void refreshRedBall_delgate();
    public static refreshRedBall_delgate delegateRefreshRed;
    bool sended;

	public FriendRequestUI(){}
    protected override void Start()
    {
        base.Start();
    }
    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/friendrequestui");
        AddAsset("ui/showfriendwidgetimprove");
        AddAsset("ui/rolecardplane");

        // Icons are queued for every status-4 buddy, including those that AddRequestFriend later
        // skips as already friends.
        foreach (Buddy buddy in Global.character_.buddys.Values)
        {
            if (buddy.status == 4)
            {
                AddAsset(buddy.card.icon, false);
            }
        }

        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        Visible2();
        basebundle = BaseAsset.was.GetAsset("ui/friendrequestui");
        if (null == basectrl)
        {
            GameObject ui = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "friendRequest") as GameObject);
            basectrl = m_friendRequestCtrl = ui.GetComponent<FriendRequest_Ctrl>();
            // Falls back to a TweenResetPlay on the root when the controller's field is not set.
            if(m_friendRequestCtrl.m_twsPlay == null)
            {
                m_friendRequestCtrl.m_twsPlay = ui.GetComponent<TweenResetPlay>();
            }
            m_friendRequestCtrl.Init(this);
        }
        // The controller is created once, but RealInit and the list rebuild run on every Show.
        m_friendRequestCtrl.RealInit();

        m_requestCount = 0;
        AddRequestFriend();
        SetFriendLabel();

        ResetPlayScaleTween();

        m_friendRequestCtrl.SetFullDragHeight();
    }

    //TweenScale播放，用于界面显示反馈，替换循环滚动条
    public void ResetPlayScaleTween()
    {
        if (m_friendRequestCtrl.m_twsPlay != null)
        {
            m_friendRequestCtrl.m_twsPlay.ResetAndPlayForward();
        }
    }


    //TweenScale 播放之后，刷新红点，传入更新焦点函数
    public static void setDel(refreshRedBall_delgate func)
    {

        // A null argument is ignored, so this method can replace the stored delegate but cannot
        // clear it.
        if (func != null)
        {
            delegateRefreshRed = func;
        }
    }

    public override void Visible()
    {
        base.Visible();
        Global.m_client.handler_set(0x107, sc_friendAgree_0x107);//friend请求成功返回 0x107 
        Global.m_client.handler_set(0x108, sc_refuseRequest_0x108);
    }

    public override void Hide()
    {
        base.Hide();
        Global.m_client.handler_set(0x107, null);
        Global.m_client.handler_set(0x108, null);
        // Resets the one-at-a-time lock, so a reply missed while hidden cannot block later
        // requests.
        sended = false;
    }

    public void AddRequestFriend()
    {
        // The list is rebuilt from scratch: old widgets are destroyed and the lookup is cleared,
        // then each matching buddy gets a new widget keyed by its idbuddy.
        foreach (Transform child in m_friendRequestCtrl.m_grid.transform)
        {
            Destroy(child.gameObject);
        }
        m_dictFriendWidget.Clear();
        foreach (Buddy buddy in Global.character_.buddys.Values)
        {
            if (buddy.status == 4 && !buddy.isbuddy)
            {
                GameObject item = NGUIAddChild(m_friendRequestCtrl.m_grid.gameObject, LoadMainAsset("ui/showfriendwidgetimprove") as GameObject);
                UnifyShowFriendWidget_Ctrl requestCtrl = item.GetComponent<UnifyShowFriendWidget_Ctrl>();
                if (requestCtrl != null)
                {
                    requestCtrl.Init(this, buddy, UnifyShowFriendWidget_Ctrl.FriendMode.kAgreeAndRefuse);
                    requestCtrl.SetAgreeAndRefuseDelegate(m_friendRequestCtrl.RefuseRequest, m_friendRequestCtrl.AgreeRequest);
                    m_dictFriendWidget.Add(buddy.idbuddy, requestCtrl);
                    m_requestCount++;
                }
            }
        }

        // Set for other code to read; nothing in this class reads it.
        m_isRefreshSV = true;
    }

    public void SetFriendLabel()
    {
        m_friendRequestCtrl.SetFriendLabel();
    }

    public void RefuseRequest(ulong id)
    {
        // Only one accept or refuse may be pending, and a call made while waiting is dropped. The
        // count drops at once but is recomputed from buddys when the reply succeeds.
        if (sended == false)
        {
            sended = true;
            m_requestCount--;
            CSBuddyRemove_0x108 p = new CSBuddyRemove_0x108();
            p.idbuddy = id;
            Global.m_client.Send((ushort)0x108, p);
        }
    }


    /// <summary>
    /// Recounts pending requests with the same filter as AddRequestFriend.
    /// </summary>
    public void getBuddyCount()
    {
        m_requestCount = 0;
        foreach (Buddy buddy in Global.character_.buddys.Values)
        {
            if (buddy.status == 4 && !buddy.isbuddy)
            {
                m_requestCount++;
            }
        }
    }

    public void sc_refuseRequest_0x108(object pktObj, object arg)
    {
        // Unlocks before the null check so a failed reply still allows further requests.
        sended = false;
        if (pktObj == null)
            return;

        SCBuddyRemove_0x108 p = pktObj as SCBuddyRemove_0x108;
        if (p.result == 1)
        {
            foreach (UnifyShowFriendWidget_Ctrl requestCtrl in m_dictFriendWidget.Values)
            {
                // Widgets destroyed earlier stay in the dictionary. Unity's overloaded null
                // comparison makes them equal null, so they are skipped.
                if (requestCtrl != null && p.idbuddy == requestCtrl.buddy.idbuddy && requestCtrl.gameObject != null)
                {
                    DestroyImmediate(requestCtrl.gameObject);
                }
            }
            if (delegateRefreshRed != null)
            {
                delegateRefreshRed();
            }
            UIManager.getBottomCtrl().self_check();

            // The recount from buddys replaces the early decrement with the actual number. The
            // scroll area is then resized, reset and laid out again.
            getBuddyCount();
            m_friendRequestCtrl.SetFullDragHeight();
            m_friendRequestCtrl.m_scrollView.ResetPosition();
            m_friendRequestCtrl.m_grid.Reposition();
            SetFriendLabel();
        }
        else
            BaseUI.HandlePacketError(p.result);
    }

    public void AgreeRequest(ulong id)
    {
        // Uses the same one-at-a-time lock and early decrement as RefuseRequest.
        if (sended == false)
        {
            sended = true;
            m_requestCount--;
            CSBuddyAccept_0x107 p = new CSBuddyAccept_0x107();
            p.idbuddy = id;
            Global.m_client.Send((ushort)0x107, p);
        }
    }

    public void sc_friendAgree_0x107(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
            return;

        SCBuddyAccept_0x107 p = pktObj as SCBuddyAccept_0x107;
        // Success is handled as in the refuse reply, but accept also has its own messages for
        // results 10 and 24 before falling back to the generic handler.
        if (p.result == 1)
        {
            foreach (UnifyShowFriendWidget_Ctrl requestCtrl in m_dictFriendWidget.Values)
            {
                if (requestCtrl != null && p.idbuddy == requestCtrl.buddy.idbuddy && requestCtrl.gameObject != null)
                {
                    DestroyImmediate(requestCtrl.gameObject);
                }
            }
            if (delegateRefreshRed != null)
            {
                delegateRefreshRed();
            }
            UIManager.getBottomCtrl().self_check();

            getBuddyCount();
            m_friendRequestCtrl.SetFullDragHeight();
            m_friendRequestCtrl.m_scrollView.ResetPosition();
            m_friendRequestCtrl.m_grid.Reposition();
            SetFriendLabel();
        }
        else if (p.result == 10)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(224));
        else if (p.result == 24)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(155));
        else
            BaseUI.HandlePacketError(p.result);
    }
}
