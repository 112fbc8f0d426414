/*
 * Fills the card-pack ticket panel. InitNone shows the empty-state backdrop. InitHaveTicket clears
 * old items and builds one grid item per held ticket, padded with blank items up to four slots.
 * Both tint the ticket textures from their colour set, and clicks on real items open the pack
 * detail through the shop controller.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public class CardPackageTicket_Ctrl : MonoBehaviour
{
    public GameObject                           m_objMultistepDi;          // 卡牌ticket为空状态
    public UIScrollView                         m_scMultistepTicket;       // 多步礼包scrollview
    public UIGrid                               m_multistepTicketGrid;     // 多步礼包gird
    public CardpackageShopImproveUI             m_ui;
    /// <summary>
    /// Indexed in step with m_texTicketRen, so each colour array needs at least as many entries.
    /// </summary>
    public UnityEngine.Color[]                     m_texNoTicketCol = new UnityEngine.Color[2];
    public UnityEngine.Color[]                     m_texHaveTicketCol = new UnityEngine.Color[2];//为有卡牌ticket状态下
    public UITexture[]                             m_texTicketRen = new UITexture[2];
    public Dictionary<uint, CardpackageTicketItem_Ctrl> m_dictCardpackageItem = new Dictionary<uint, CardpackageTicketItem_Ctrl>();
    public void InitNone(CardpackageShopImproveUI _ui)
    {
        m_ui = _ui;
        for (int i = 0; i < m_texTicketRen.Length; i++)
        {
            m_texTicketRen[i].color = m_texNoTicketCol[i];
        }
        m_objMultistepDi.SetActive(true);
        m_scMultistepTicket.gameObject.SetActive(false);
    }

    public void InitHaveTicket(CardpackageShopImproveUI _ui)
    {
        m_ui = _ui;
        for (int i = 0; i < m_texTicketRen.Length; i++)
        {
            m_texTicketRen[i].color = m_texHaveTicketCol[i];
        }
        deleteAllCardPackageTicketItem();
        m_objMultistepDi.SetActive(false);
        m_scMultistepTicket.gameObject.SetActive(true);
        // Blank items pad the grid to four. With one ticket the placeholders get keys 65536, 65537
        // and 65538; with four or more tickets there are none.
        int len = Global.character_.card_package_tickets.Count;
        foreach (CardPackageTicket ticket in Global.character_.card_package_tickets.Values)
        {
            GameObject obj = m_ui.NGUIAddChild(m_multistepTicketGrid.gameObject, BaseAsset.LoadAsset(m_ui.basebundle, "cardpackageTicketItem") as GameObject);
            CardpackageTicketItem_Ctrl tiObj = obj.GetComponent<CardpackageTicketItem_Ctrl>();
            m_dictCardpackageItem[ticket.id] = tiObj;
            tiObj.Init(ticket, m_ui.LoadTexture("icon/cardpackageticket/" + ticket.template.icon));
            // Placeholders get no open delegate, so only real tickets react to clicks.
            tiObj.setDelegateOpen(ShowCardPackageDetail);
        }
        for (; len < 4; len++)
        {
            GameObject obj = m_ui.NGUIAddChild(m_multistepTicketGrid.gameObject, BaseAsset.LoadAsset(m_ui.basebundle, "cardpackageTicketItem") as GameObject);
            CardpackageTicketItem_Ctrl tiObj = obj.GetComponent<CardpackageTicketItem_Ctrl>();
            m_dictCardpackageItem[(uint)(65535 + len)] = tiObj;
            tiObj.InitNone();
            tiObj.setDelegateOpen(null);
        }
        m_multistepTicketGrid.Reposition();
    }


    /// <summary>
    /// Destroys the items immediately and clears the map, so a rebuild never finds stale items or
    /// keys.
    /// </summary>
    public void deleteAllCardPackageTicketItem()
    {
        foreach (CardpackageTicketItem_Ctrl item in m_dictCardpackageItem.Values)
        {
            DestroyImmediate(item.gameObject);
        }
        m_dictCardpackageItem.Clear();
    }

    public void ShowCardPackageDetail(uint ticketId)
    {
        m_ui.m_cardpackageCtrl.ShowCardPackageDetail(ticketId);
    }
}
