/*
 * Runs the screen that lists evaluation entries for one card and lets the player send a flower or
 * an egg to an entry. MyLoading stores the card and calls Reloading, which queues the shared UI
 * bundle and the card portrait before the base loading step. Show builds the view on its first run
 * and then asks the controller to fetch evaluations. AddOddsBar and AddLabelMoreCard add rows to
 * the time table or the best table and register them with the controller. Flower and egg requests
 * use the same packet type and share one reply handler.
 */
using System;
using UnityEngine;

public class CardOddsUI : BaseUI
{
    /// <summary>
    /// Set on the first Show and also stored as basectrl. AddOddsBar, the send handlers and
    /// EscapeReturn all dereference it, so they need Show to have run.
    /// </summary>
    public CardOdds_Ctrl m_cardOddsCtrl;
    /// <summary>
    /// Stays null until MyLoading. sendFlower and sendEgg read its template id.
    /// </summary>
    public Database.Card m_card;

    public void MyLoading(Database.Card card)
    {
        this.m_card = card;
        this.Reloading();
    }

    public override void Reloading()
    {
        base.AddAsset("ui/cardui");
        // The portrait is loaded only when a card is set and its portrait is not already in
        // remove_assets. In that case all textures and the listed removable assets are destroyed
        // first, and then the new portrait is added as removable.
        if ((this.m_card != null) && !base.remove_assets.Contains(this.m_card.portrait))
        {
            base.DestroyAllTextures();
            base.DestroyAssets(base.remove_assets);
            base.AddAssetWithRemove(this.m_card.portrait, false);
        }
        base.VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        // basebundle is fetched on every Show. AddOddsBar and AddLabelMoreCard load prefabs from
        // it, so they depend on Show having run.
        this.basebundle = BaseAsset.was.GetAsset("ui/cardui");
        // The view is created only once. Later calls to Show reuse the same controller and skip
        // Init.
        if (this.basectrl == null)
        {
            GameObject go = base.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "CardOddsUI") as GameObject);
            this.basectrl = this.m_cardOddsCtrl = go.GetComponent<CardOdds_Ctrl>();
            this.m_cardOddsCtrl.Init(this);
        }
        // The flag is cleared before the fetch, so the screen becomes visible only if
        // GetCardEvaluate sets it during this call.
        this.m_cardOddsCtrl.m_isCanVisible = false;
        this.m_cardOddsCtrl.GetCardEvaluate(true, false, this.m_card);
        if (this.m_cardOddsCtrl.m_isCanVisible)
        {
            base.Visible2();
        }
    }

    public GameObject AddOddsBar(center.CardEvaluate card_evaluate, bool isTime, bool is_addIndex)
    {
        GameObject childOdd;
        if (isTime)
        {
            childOdd = base.NGUIAddChild(this.m_cardOddsCtrl.m_oddsTimeTable.gameObject, BaseAsset.LoadAsset(this.basebundle, "wdChildOdd") as GameObject);
        }
        else
        {
            childOdd = base.NGUIAddChild(this.m_cardOddsCtrl.m_oddsBestTable.gameObject, BaseAsset.LoadAsset(this.basebundle, "wdChildOdd") as GameObject);
        }
        // With is_addIndex set, the table's counter is incremented and then appended as four
        // digits. For example, a counter at 6 becomes 7 and the row name gets "0007" appended.
        if (is_addIndex)
        {
            if (isTime)
            {
                this.m_cardOddsCtrl.timeTableIndex++;
                childOdd.name = childOdd.name + this.m_cardOddsCtrl.timeTableIndex.ToString("0000");
            }
            else
            {
                this.m_cardOddsCtrl.bestTableIndex++;
                childOdd.name = childOdd.name + this.m_cardOddsCtrl.bestTableIndex.ToString("0000");
            }
        }
        CardOddsChild_Ctrl cardOddsChild = childOdd.GetComponent<CardOddsChild_Ctrl>();
        cardOddsChild.Init(card_evaluate);
        cardOddsChild.setFlowerDel(new CardOddsChild_Ctrl.send_delgate(this.sendFlower));
        cardOddsChild.setEggDel(new CardOddsChild_Ctrl.send_delgate(this.sendEgg));
        // The rows are keyed by evaluation id, and only the first row added for an id is
        // registered. A later duplicate still appears in the table, but reply updates never reach
        // it.
        if (isTime)
        {
            if (!this.m_cardOddsCtrl.m_timeChildDict.ContainsKey(card_evaluate.id))
            {
                this.m_cardOddsCtrl.m_timeChildDict.Add(card_evaluate.id, cardOddsChild);
            }
        }
        else if (!this.m_cardOddsCtrl.m_bestChildDict.ContainsKey(card_evaluate.id))
        {
            this.m_cardOddsCtrl.m_bestChildDict.Add(card_evaluate.id, cardOddsChild);
        }
        return childOdd;
    }

    public void AddLabelMoreCard(bool m_isTime)
    {
        GameObject oddsQueue;
        if (m_isTime)
        {
            oddsQueue = base.NGUIAddChild(this.m_cardOddsCtrl.m_oddsTimeTable.gameObject, BaseAsset.LoadAsset(this.basebundle, "lbMoreOdds") as GameObject);
            // The prefix makes the name of this "more" label distinct from the names of the odds
            // rows that sit in the same table.
            oddsQueue.name = "z_time" + oddsQueue.name;
        }
        else
        {
            oddsQueue = base.NGUIAddChild(this.m_cardOddsCtrl.m_oddsBestTable.gameObject, BaseAsset.LoadAsset(this.basebundle, "lbMoreOdds") as GameObject);
            oddsQueue.name = "z_best" + oddsQueue.name;
        }
        MoreOdds_Ctrl moreOdds = oddsQueue.GetComponent<MoreOdds_Ctrl>();
        // Init and the delegate are set only when the component exists. The reference is added to
        // m_objRemoveList either way, keyed by the table flag.
        if (moreOdds != null)
        {
            moreOdds.Init(m_isTime);
            moreOdds.SetDel(new MoreOdds_Ctrl.delGetCardOdds(this.m_cardOddsCtrl.GetMoreOdds));
        }
        this.m_cardOddsCtrl.m_objRemoveList.Add(m_isTime, moreOdds);
    }

    /// <summary>
    /// Sends a flower for evaluation id. The reply goes to sc_flowerOrEgg_0x227.
    /// </summary>
    public void sendFlower(uint id, ulong iduser)
    {
        game.net.data.CtoS.CSFlowerOrEgg_0x227 send = new game.net.data.CtoS.CSFlowerOrEgg_0x227();
        send.id_template = this.m_card.idcard_template;
        send.is_flower = true;
        send.cardtemplate_evaluate_id = id;
        // An entry whose user id matches the current character triggers a local message instead,
        // and no request is sent.
        if (iduser == Global.character_.id)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x1ac), null);
        }
        else
        {
            Global.m_client.Send<game.net.data.CtoS.CSFlowerOrEgg_0x227>(0x227, send, new game.net.Handler.delegate_handler(this.sc_flowerOrEgg_0x227));
        }
    }

    /// <summary>
    /// Mirrors sendFlower with is_flower false and a different self-entry message.
    /// </summary>
    public void sendEgg(uint id, ulong iduser)
    {
        game.net.data.CtoS.CSFlowerOrEgg_0x227 send = new game.net.data.CtoS.CSFlowerOrEgg_0x227();
        send.id_template = this.m_card.idcard_template;
        send.is_flower = false;
        send.cardtemplate_evaluate_id = id;
        if (iduser == Global.character_.id)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x1ad), null);
        }
        else
        {
            Global.m_client.Send<game.net.data.CtoS.CSFlowerOrEgg_0x227>(0x227, send, new game.net.Handler.delegate_handler(this.sc_flowerOrEgg_0x227));
        }
    }

    /// <summary>
    /// Handles the reply for both flower and egg requests. A null packet is ignored. Each listed
    /// result code shows its own text, and any other code does nothing.
    /// </summary>
    public void sc_flowerOrEgg_0x227(object pktObj, object arg)
    {
        if (pktObj != null)
        {
            game.net.data.StoC.SCFlowerOrEgg_0x227 recv = pktObj as game.net.data.StoC.SCFlowerOrEgg_0x227;
            if (recv.result == 0x1f)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0xe7), null);
            }
            else if (recv.result == 0x1e)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(230), null);
            }
            else if (recv.result == 0x13)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x22a), null);
            }
            else if (recv.result == 12)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0xd4), null);
            }
            else if (recv.result == 1)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x195), null);
                // The same evaluation can appear in both tables, so both dictionaries are checked.
                // For example, a flower count of 4 becomes 5, and the label shows "5" in every row
                // that is registered for that id.
                if (recv.is_flower)
                {
                    if (this.m_cardOddsCtrl.m_timeChildDict.ContainsKey(recv.id))
                    {
                        this.m_cardOddsCtrl.m_timeChildDict[recv.id].flower++;
                        this.m_cardOddsCtrl.m_timeChildDict[recv.id].m_lbFlower.text = this.m_cardOddsCtrl.m_timeChildDict[recv.id].flower.ToString();
                    }
                    if (this.m_cardOddsCtrl.m_bestChildDict.ContainsKey(recv.id))
                    {
                        this.m_cardOddsCtrl.m_bestChildDict[recv.id].flower++;
                        this.m_cardOddsCtrl.m_bestChildDict[recv.id].m_lbFlower.text = this.m_cardOddsCtrl.m_bestChildDict[recv.id].flower.ToString();
                    }
                }
                else
                {
                    if (this.m_cardOddsCtrl.m_timeChildDict.ContainsKey(recv.id))
                    {
                        this.m_cardOddsCtrl.m_timeChildDict[recv.id].egg++;
                        this.m_cardOddsCtrl.m_timeChildDict[recv.id].m_lbEgg.text = this.m_cardOddsCtrl.m_timeChildDict[recv.id].egg.ToString();
                    }
                    if (this.m_cardOddsCtrl.m_bestChildDict.ContainsKey(recv.id))
                    {
                        this.m_cardOddsCtrl.m_bestChildDict[recv.id].egg++;
                        this.m_cardOddsCtrl.m_bestChildDict[recv.id].m_lbEgg.text = this.m_cardOddsCtrl.m_bestChildDict[recv.id].egg.ToString();
                    }
                }
            }
        }
    }

    public override void EscapeReturn()
    {
        // Escape closes one open subwindow at a time, in this order: info, input, then sub. The
        // base escape handling runs only when none of them is active.
        if (this.m_cardOddsCtrl.m_wdOddsInfo.gameObject.activeSelf)
        {
            this.m_cardOddsCtrl.m_wdOddsInfo.CloseMyself();
        }
        else if (this.m_cardOddsCtrl.m_wdInputOdds.gameObject.activeSelf)
        {
            this.m_cardOddsCtrl.CloseInputOdds();
        }
        else if (this.m_cardOddsCtrl.m_wdSubOdds.gameObject.activeSelf)
        {
            this.m_cardOddsCtrl.CloseOddsStar();
        }
        else
        {
            base.EscapeReturn();
        }
    }
}
