/*
 * Runs the friend list screen: it loads the friend list, shows one widget per friend, lets the
 * player pick a leader card, and removes friends after a confirmation. m_isFromOptionUI is set by
 * the two MyLoading entry points and decides three things: which card the plane starts with, which
 * request saves a new leader, and which view Show opens. Reloading may first send a one-time
 * buddy-enter request whose reply calls Reloading again. Show builds the controls once and
 * refreshes them on every later show. Visible routes the buddy-remove (0x108) and buddy-update
 * (0x34) replies to this class, and Hide unroutes them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using System.Net.Sockets;

public class FriendUI : BaseUI
{
    /// <summary>
    /// Entry point from the friend menu: clears the option flag so the plane starts with CardHelp
    /// and a new leader is saved with the buddy-card request.
    /// </summary>
    public void MyLoading()
    {
        m_isFromOptionUI = false;
        Reloading();
    }

    /// <summary>
    /// Entry point from the options screen: sets the flag so the plane starts with CardShow, a new
    /// leader is saved with the show-card request, and Show switches to changeView.
    /// </summary>
    public void MyLoadingFromOptionUI()
    {
        m_isFromOptionUI = true;
        Reloading();
    }

    /// <summary>
    /// Reply to the buddy-enter request. Reloading clears Global.check_buddys before this can run,
    /// so the second pass takes the normal loading path.
    /// </summary>
    public void sc_buddyenter_0x16A(object pktObj, object arg)
    {
        Reloading();
    }

    public override void Reloading()
    {
        // While Global.check_buddys is set, this only sends buddy-enter and returns without
        // loading assets; the reply handler re-enters Reloading once the flag is off.
        if (Global.check_buddys) {
            CSBuddyEnter_0x16A msg = new CSBuddyEnter_0x16A();
            Global.m_client.Send<CSBuddyEnter_0x16A>((ushort)0x16a, msg, sc_buddyenter_0x16A);
            Global.check_buddys = false;
            return;
        }
        // Fire-and-forget request with a null callback; updated buddy data arrives through the
        // 0x34 handler registered in Visible.
        CSBuddyWantUpdate_0x113 packet = new CSBuddyWantUpdate_0x113();
        Global.m_client.Send<CSBuddyWantUpdate_0x113>((ushort)0x113, packet, null);
        AddAsset("ui/friendui");
        AddAsset("ui/rolecardplane");
        AddAsset("ui/selectbox");
        AddAsset("ui/showfriendwidgetimprove");
        // Preloads icons for every buddy card and for the help and show cards, so the plane and
        // widgets can be built without waiting on loads.
        foreach (Database.Buddy buddyValue in Global.character_.buddys.Values) {
            AddAsset(buddyValue.card.icon, false);
        }
        AddAsset(Global.character_.CardHelp.icon, false);
        AddAsset(Global.character_.CardShow.icon, false);
        // Only cards whose template type is 1 are preloaded, which is the same filter
        // addSelectLeaderWeidget uses for leader candidates.
        foreach (Database.Card cardValue in Global.character_.cards.Values) {
            if (cardValue.template.type != 1)
                continue;
            AddAsset(cardValue.icon, false);
        }
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        Visible2();
        basebundle = BaseAsset.was.GetAsset("ui/friendui");
        // The first show builds the main panel, the card plane and a hidden leader picker;
        // basectrl and m_friendCtrl point to the same controller, and later shows skip straight to
        // the refresh below.
        if (this.basectrl == null) {
            GameObject gameObject = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle,"FriendUI") as GameObject);
            this.basectrl = this.m_friendCtrl = gameObject.GetComponent<Friend_Ctrl>();
            this.m_friendCtrl.Init(this);

            GameObject obj1 = this.NGUIAddChild(this.m_friendCtrl.m_objCardParent, this.LoadMainAsset("ui/rolecardplane") as GameObject);
            this.m_friendCtrl.card_ctrl = obj1.GetComponent<RoleSelectPlane_ctrl>();

            // The leader picker is parented to UI Root rather than the friend panel, is registered
            // through AddGameObject, and stays inactive until it is opened.
            GameObject obj2 = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "selectTeamLader") as GameObject);
            this.AddGameObject(obj2);
            obj2.SetActive(false);
            m_friendCtrl.m_selectLeaderCtrl = obj2.GetComponent<SelectLeader_Ctrl>();
            this.m_friendCtrl.m_selectLeaderCtrl.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
        }
        setDefaultLeader(m_isFromOptionUI ? Global.character_.CardShow : Global.character_.CardHelp);
        // addShowFriendWidget only increments this counter, so it has to be zeroed first.
        this.m_friendCtrl.m_buddyCount = 0;
        this.m_friendCtrl.m_strLabel[0] = Global.getText(0x25d);
        this.m_friendCtrl.m_strLabel[1] = Global.getText(0x2f5);
        this.m_friendCtrl.m_strLabel[2] = Global.getText(0x2f6);
        this.addShowFriendWidget();
        // Lets FriendRequestUI call back into UpdateRedBall to refresh the request badge.
        FriendRequestUI.setDel(new FriendRequestUI.refreshRedBall_delgate(this.UpdateRedBall));
        this.setFriendLabel();
        m_friendCtrl.SetFullDragHeight();
        if (m_isFromOptionUI) {
            m_friendCtrl.Init();
            m_friendCtrl.changeView();
        } else {
            m_friendCtrl.fixedView();
        }
    }

    public override void Return()
    {
        // While the leader picker is visible, Back returns to the card plane instead of leaving
        // the screen.
        if (this.m_friendCtrl.m_selectLeaderCtrl.IsVisible()) {
            m_friendCtrl.SetPlaneActive();
            return;
        }
        base.Return();
    }

    public void UpdateRedBall()
    {
        this.m_friendCtrl.UpdateRedBall();
    }

    public void SolveRequestFriend()
    {
        GetComponent<FriendRequestUI>().MyLoading();
    }

    public void AddFriend()
    {
        GetComponent<FriendAddUI>().MyLoading();
    }

    /// <summary>
    /// Rebuilds the widget list from scratch: it destroys the old widgets, empties the dictionary,
    /// then adds one widget for each buddy whose isbuddy is true, keyed by idbuddy. Widgets are
    /// sorted and then repositioned in that order.
    /// </summary>
    public void addShowFriendWidget()
    {
        foreach (UnifyShowFriendWidget_Ctrl widgetCtrl in this.m_friendCtrl.m_dictShowFriendWidget.Values) {
            GameObject gameObject = widgetCtrl.gameObject;
            DestroyImmediate(gameObject);
        }
        this.m_friendCtrl.m_dictShowFriendWidget.Clear();
        foreach (Database.Buddy budyValue in Global.character_.buddys.Values) {
            if (budyValue.isbuddy) {
                GameObject parent = this.NGUIAddChild(this.m_friendCtrl.m_simpleFrind.gameObject, this.LoadMainAsset("ui/showfriendwidgetimprove") as GameObject);
                parent.transform.localPosition = new Vector3(0f, 0f, 0f);
                UnifyShowFriendWidget_Ctrl component = parent.GetComponent<UnifyShowFriendWidget_Ctrl>();
                if (component != null) {
                    component.Init(this, budyValue, UnifyShowFriendWidget_Ctrl.FriendMode.kRemove);
                    component.SetRemDelegate(new UnifyShowFriendWidget_Ctrl.delRemoveOneSelf(m_friendCtrl.removeFriend));
                    this.m_friendCtrl.m_dictShowFriendWidget.Add(budyValue.idbuddy, component);
                    // The count goes up only for widgets that carry the controller component. For
                    // example, 4 buddies with isbuddy set give a count of 4 after the zeroing in
                    // Show.
                    this.m_friendCtrl.m_buddyCount++;
                }
            }
        }
        this.m_friendCtrl.sortButtonMyself(0);
        this.m_friendCtrl.m_simpleFrind.Reposition();
    }

    /// <summary>
    /// Recounts friends from the model rather than from the widgets. For example, 5 buddies of
    /// which 3 have isbuddy set give m_buddyCount = 3.
    /// </summary>
    public void getBuddtCount()
    {
        this.m_friendCtrl.m_buddyCount = 0;
        foreach (Database.Buddy buddyValue in Global.character_.buddys.Values) {
            if (buddyValue.isbuddy) {
                ++this.m_friendCtrl.m_buddyCount;
            }
        }
    }

    public void setFriendLabel()
    {
        this.m_friendCtrl.setFriendLabel();
    }

    /// <summary>
    /// Refills the leader picker from the pool with every card of template type 1. A card is ticked
    /// as selected if it matches the picker's m_leaderCard, or, when no leader is chosen yet, the
    /// card currently on the plane.
    /// </summary>
    public void addSelectLeaderWeidget()
    {
        RoleSelectPool.Instance.Reset();
        this.m_friendCtrl.m_selectLeaderCtrl.m_dictRoleSelect.Clear();
        foreach (Database.Card cardValue in Global.character_.cards.Values) {
            if (cardValue.template.type == 1) {
                RoleSelectPlane_ctrl component = RoleSelectPool.Instance.AddOrGetGameObject(this, cardValue);
                if (component != null) {
                    RoleSelectPool.Instance.UpdateObj(cardValue, this.m_friendCtrl.m_selectLeaderCtrl.m_filtrateID + 1, m_friendCtrl.m_selectLeaderCtrl.m_gridSelect.transform);
                    component.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kSelectLeader;
                    if (this.m_friendCtrl.m_selectLeaderCtrl.m_leaderCard != null) {
                        if (cardValue == this.m_friendCtrl.m_selectLeaderCtrl.m_leaderCard) {
                            component.m_blackSpriteTick.gameObject.SetActive(true);
                            component.isSelect = true;
                            this.m_friendCtrl.m_selectLeaderCtrl.m_prevSelectedObj = component.gameObject;
                        }
                    } else if (cardValue == this.m_friendCtrl.card_ctrl.card) {
                        component.m_blackSpriteTick.gameObject.SetActive(true);
                        component.isSelect = true;
                        this.m_friendCtrl.m_selectLeaderCtrl.m_prevSelectedObj = component.gameObject;
                    }
                }
                // The entry is stored even when the pool returned null. Because Dictionary.Add is
                // used, the same card id arriving twice would throw.
                this.m_friendCtrl.m_selectLeaderCtrl.m_dictRoleSelect.Add(cardValue.id, component);
            }
        }
        // The stored sort index is passed plus one, the same offset used for the filter index
        // above; the refresh flag is set after sorting.
        this.m_friendCtrl.m_selectLeaderCtrl.initSort(this.m_friendCtrl.m_selectLeaderCtrl.m_sortedID + 1);
        this.m_friendCtrl.m_selectLeaderCtrl.m_isRefreshSV = true;
    }

    public void setDefaultLeader(Database.Card card)
    {
        this.m_friendCtrl.card_ctrl.Init(this, card);
    }

    /// <summary>
    /// Opens a yes/no box that passes friendID through as the callback argument, boxed as object.
    /// </summary>
    public void RemoveFriend(UInt64 friendID)
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(0x15), delRemoveFriendOK, friendID);
    }

    /// <summary>
    /// Sends the removal only on confirmation. arg is unboxed back to UInt64, so it must be the
    /// value given in RemoveFriend. The reply comes through the 0x108 handler registered in
    /// Visible, not a Send callback.
    /// </summary>
    private void delRemoveFriendOK(bool bOK, object arg)
    {
        if (bOK) {
            CSBuddyRemove_0x108 packet = new CSBuddyRemove_0x108();
            packet.idbuddy = (UInt64)arg;
            Global.m_client.Send<CSBuddyRemove_0x108>((UInt16)0x108, packet, null);
        }
    }

    /// <summary>
    /// On result 1, drops the widget and dictionary entry for the removed id, recounts from the
    /// model, and resizes, repositions, rescrolls and relabels the list; any other result goes to
    /// HandlePacketError.
    /// </summary>
    public void sc_removeFriend_0x108(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        Logger.Log("Buddy Remove 1");
        SCBuddyRemove_0x108 buddyRemove = pktObj as SCBuddyRemove_0x108;
        if (buddyRemove.result == 1) {
            Logger.Log("Buddy Remove 2");
            foreach (Transform transform in this.m_friendCtrl.m_simpleFrind.transform) {
                UnifyShowFriendWidget_Ctrl widgetCtrl = transform.gameObject.GetComponent<UnifyShowFriendWidget_Ctrl>();
                if (buddyRemove.idbuddy == widgetCtrl.buddy.idbuddy) {
                    GameObject gameObject = transform.gameObject;
                    DestroyImmediate(gameObject);
                }
            }
            foreach (KeyValuePair<UInt64, UnifyShowFriendWidget_Ctrl> pair in this.m_friendCtrl.m_dictShowFriendWidget) {
                if (pair.Key == buddyRemove.idbuddy) {
                    // Breaking right after Remove keeps the foreach from advancing over a modified
                    // Dictionary, which would throw.
                    this.m_friendCtrl.m_dictShowFriendWidget.Remove(pair.Key);
                    break;
                }
            }
            this.getBuddtCount();
            this.m_friendCtrl.SetFullDragHeight();
            this.m_friendCtrl.m_simpleFrind.Reposition();
            this.m_friendCtrl.m_scrollView.ResetPosition();
            this.setFriendLabel();
        } else {
            HandlePacketError(buddyRemove.result);
        }
    }

    /// <summary>
    /// Uses the packet only for buddy ids. For each id that already has a widget, attack, hp and
    /// the buddy object are copied from Global.character_.buddys. An id missing from that model
    /// makes the indexer throw.
    /// </summary>
    public void sc_player_buddy_0x34(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCPlayerBuddy_0x34 buddy = pktObj as SCPlayerBuddy_0x34;
        foreach (db_character_buddy current in buddy.buddys) {
            if (this.m_friendCtrl.m_dictShowFriendWidget.ContainsKey(current.idbuddy)) {
                Database.Buddy buddyValue = Global.character_.buddys[current.idbuddy];
                UnifyShowFriendWidget_Ctrl widget = this.m_friendCtrl.m_dictShowFriendWidget[current.idbuddy];
                widget.attack = buddyValue.card.attack;
                widget.hp = buddyValue.card.hp;
                widget.buddy = buddyValue;
            }
        }
    }

    /// <summary>
    /// The chosen card id goes to the show-card request from the options path and to the buddy-card
    /// request otherwise. Each reply applies the picker's m_leaderCard on success.
    /// </summary>
    public void SetLeaderToServer(UInt32 id)
    {
        if (m_isFromOptionUI) {
            CSShowCard_0x11B packet = new CSShowCard_0x11B();
            packet.idcard = id;
            Global.m_client.Send<CSShowCard_0x11B>((UInt16)0x11b, packet, sc_showCard_0x11B);
        } else {
            CSBuddyCard_0x10A packet2 = new CSBuddyCard_0x10A();
            packet2.idcard = id;
            Global.m_client.Send<CSBuddyCard_0x10A>((UInt16)0x10a, packet2, sc_buddyCard_0x10A);
        }
    }

    /// <summary>
    /// On success, puts the picked leader on the plane and closes the picker.
    /// </summary>
    public void sc_buddyCard_0x10A(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCBuddyCard_0x10A buddyCard = pktObj as SCBuddyCard_0x10A;
        if (buddyCard.result == 1) {
            setDefaultLeader(m_friendCtrl.m_selectLeaderCtrl.m_leaderCard);
            m_friendCtrl.SetPlaneActive();
        } else {
            HandlePacketError(buddyCard.result);
        }
    }

    /// <summary>
    /// Same as the buddy-card reply, but also refreshes the face shown in the top control.
    /// </summary>
    public void sc_showCard_0x11B(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCShowCard_0x11B showCard = pktObj as SCShowCard_0x11B;
        if (showCard.result == 1) {
            setDefaultLeader(m_friendCtrl.m_selectLeaderCtrl.m_leaderCard);
            m_friendCtrl.SetPlaneActive();
            UIManager.getTopCtrl().LoadFace();
        } else {
            HandlePacketError(showCard.result);
        }
    }

    public override void Visible()
    {
        base.Visible();
        // 264 is 0x108 and 52 is 0x34; Hide sets both to null so replies stop reaching this screen
        // while it is hidden.
        Global.m_client.handler_set(264, sc_removeFriend_0x108);
        Global.m_client.handler_set(52, sc_player_buddy_0x34);
    }

    public override void Hide()
    {
        base.Hide();
        Global.m_client.handler_set(264, null);
        Global.m_client.handler_set(52, null);
    }

    public Friend_Ctrl m_friendCtrl;
    /// <summary>
    /// Set only by the two MyLoading methods and read by Show, SetLeaderToServer and the view
    /// choice.
    /// </summary>
    public bool m_isFromOptionUI;
}
