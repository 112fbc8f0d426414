/*
 * Shows one ticket slot: Init fills the name, count and texture, while InitNone shows the empty
 * background instead. A click passes the ticket's id to whatever callback setDelegateOpen
 * registered.
 */
using UnityEngine;
using Database;

public class CardpackageTicketItem_Ctrl : MonoBehaviour
{
    public GameObject m_objDi;
    public GameObject m_objTicket;
    public UILabel m_lbName;
    public UILabel m_lbCount;
    public UITexture m_texTicket;
    public CardPackageTicket m_cardpackageTicket;
    public delOpen delegateOpen;

    public void Init(CardPackageTicket _cardpackageTicket,Texture2D tex)
    {
        m_cardpackageTicket = _cardpackageTicket;
        m_objDi.SetActive(false);
        m_objTicket.SetActive(true);
        m_lbName.text = m_cardpackageTicket.template.name;
        m_lbCount.text = m_cardpackageTicket.count.ToString();
        m_texTicket.mainTexture = tex;
    }
    public void InitNone()
    {
        m_objDi.SetActive(true);
        m_objTicket.SetActive(false);
    }

	/// <summary>
	/// Clicks do nothing until setDelegateOpen has supplied a callback.
	/// </summary>
	public void OnClick2()
    {
        if (delegateOpen != null)
        {
            delegateOpen(m_cardpackageTicket.id);
        }
    }

    public void setDelegateOpen(delOpen func)
    {
        delegateOpen = func;
    }

    public delegate void delOpen(uint ticketId); 
}
