/*
 * Drives the card list screen, which also serves as the card disassembly view. Reloading queues
 * the disassembly bundles and card icons, and Show builds the list controller and its disassembly
 * message box on first use, then refreshes money and shards. StartDisassembly sends the ids of the
 * cards in the disassembly list with 0x206, and on result 1 the reply handler destroys those cards
 * and drops them from the selection. Return and EscapeReturn clear selection state before leaving.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class AllcardViewUI : BaseSynthesisUI
{
    public AllCardView_Ctrl m_allCardViewCtrl = null;
    public bool m_isViewMode = true;//默认模式
    public AllcardViewUI()
    {
    }

    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/disassembly");
        AddAsset("ui/rolecardplane");
        AddAsset("ui/selectbox");

        foreach (var obj in Global.character_.cards.Values)
        {
            // A card of template type 5 has its icon queued only when an advanced_formula template
            // exists for its idobject; any other card's icon is always queued.
            if (obj.template.type == 5)
            {
                var af = Global.getTemplate("advanced_formula", obj.template.idobject) as _advanced_formula;
                if (af != null)
                {
                    AddAsset(obj.icon, false);
                }
            }
            else
            {
                AddAsset(obj.icon, false);
            }
        }

        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/disassembly");

        // Built once; later Shows only refresh the money and shard display and the tooltips.
        if (basectrl == null)
        {
            var ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "allcard") as GameObject);
            basectrl  = m_allCardViewCtrl = ctrl.GetComponent<AllCardView_Ctrl>();
            m_allCardViewCtrl.Init(this);

            var msgBox = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "disassemblyMessageBox") as GameObject);
            AddGameObject(msgBox);
            m_allCardViewCtrl.m_messageBoxAnimCtrl = msgBox.GetComponent<DisassemblyMessageBox_Ctrl>();
            msgBox.SetActive(false);
        }

        m_allCardViewCtrl.setCurrentMoneyAndShard();
        m_allCardViewCtrl.m_lbTooltipOne.gameObject.SetActive(true);
        m_allCardViewCtrl.m_lbTooltipTwo.gameObject.SetActive(false);
        Visible2();
    }

    public override void Return()
    {
        // Clears the black mask on each selected card and empties the selection before resetting
        // the pool, so the next visit starts with no card marked.
        foreach(var kv in m_allCardViewCtrl.m_dictRoleSelect)
        {
            kv.Value.m_sprBlackMask.SetActive(false);
        }
        m_allCardViewCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
        BaseAsset.lds.VisiblePrevUI();
        Global.PlaySystemSound("general", "return");
    }

    public override void EscapeReturn()
    {
        if(m_allCardViewCtrl != null)
        {
            // Escape closes the select box if it is open. Otherwise it drops the pending
            // disassembly list, switches the controller out of all-card mode and then leaves.
            if(m_allCardViewCtrl.m_selectBox.gameObject.activeSelf)
            {
                m_allCardViewCtrl.closeSelectBox();
            }
            else
            {
                m_allCardViewCtrl.m_disassemblyList.Clear();
                m_allCardViewCtrl.m_isAllCardView = false;
                m_allCardViewCtrl.ChangeAllCardOrDisassembly();
                base.EscapeReturn();
            }
        }
    }

    public void StartDisassembly()
    {                
        CSDisassemblyCard_0x206 info = new CSDisassemblyCard_0x206();
        for(int i = 0;i < m_allCardViewCtrl.m_disassemblyList.Count;i ++)
        {
            info.idcard.Add(m_allCardViewCtrl.m_disassemblyList[i].card.id);
        }        
        info.money = m_allCardViewCtrl.m_totalMoney;
        Global.m_client.Send<CSDisassemblyCard_0x206>((ushort)0x206, info, sc_disassemblyCard_0x206);

    }

    public void sc_disassemblyCard_0x206(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        var pkt = pktObj as SCDisassemblyCard_0x206;

        if (pkt.result == 1)
        {
            // DisassemblyCardToPool reads the disassembly list, so it must run before the list is
            // cleared. The close-animation delegate is removed before CloseMessage runs.
            DisassemblyCardToPool();
            m_allCardViewCtrl.m_disassemblyList.Clear();
            EventDelegate.Remove(m_allCardViewCtrl.m_messageBoxAnimCtrl.m_objCloseAnim.gameObject.GetComponent<UITweener>().onFinished, m_allCardViewCtrl.CloseAnimOnFinish);
            m_allCardViewCtrl.CloseMessage();
            m_allCardViewCtrl.setCurrentMoneyAndShard();


            m_allCardViewCtrl.m_btnSure.gameObject.SetActive(false);
        }
        else
        {
            HandlePacketError(pkt.result);
        }

    }

    /// <summary>
    /// Removes each card in the disassembly list from the selection by card id and destroys its
    /// object, then repositions the layout; the list itself is left for the caller to clear.
    /// </summary>
    public void DisassemblyCardToPool()
    {
        foreach(var ctrl in m_allCardViewCtrl.m_disassemblyList)
        {
            m_allCardViewCtrl.m_dictRoleSelect.Remove(ctrl.card.id);
            GameObject.DestroyImmediate(ctrl.gameObject);
        }
        m_allCardViewCtrl.RePosition();
    }
    

}
