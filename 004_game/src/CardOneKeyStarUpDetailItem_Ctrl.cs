/*
 * Fills one result row after a one-key star-up, showing either a recycle count or a card's stars,
 * advancement and New flag. InitCard finds the card in the list whose template id matches
 * m_roleSelectPlaneCtrl.card. It then removes that template id from the caller's new-label list.
 */
using UnityEngine;
using System.Collections.Generic;

using Database;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class CardOneKeyStarUpDetailItem_Ctrl : MonoBehaviour
{

    public GameObject m_objNew;
    public GameObject m_objRecycle;
    public GameObject m_objStarUpAndAdvanced;

    public UILabel m_lbStar;
    public UILabel m_lbAdvancedNum;
    public UILabel m_lbRecycleCount;

    private string strStar = "star";
    private string darkStar = "darkstar";

    public RoleSelectPlane_ctrl m_roleSelectPlaneCtrl;

    public uint star;
    public uint advanced;
    

    /// <summary>
    /// Recycle layout: only the recycle object is visible, and it shows the given count.
    /// </summary>
    public void InitRecycle(int recycleCount)
    {
        m_objNew.SetActive(false);
        m_objRecycle.SetActive(true);
        m_objStarUpAndAdvanced.SetActive(false);

        m_lbRecycleCount.text = recycleCount.ToString();
    }

    public void InitCard(List<Card> cardList,ref List<uint> newLabelList)
    {
        m_objRecycle.SetActive(false);
        m_objStarUpAndAdvanced.SetActive(true);
        m_objNew.SetActive(false);
        // If several cards share the template, the last one in the list decides the labels and the
        // star and advanced fields.
        for (int i = 0; i < cardList.Count; i++)
        {
            if (cardList[i].idcard_template == m_roleSelectPlaneCtrl.card.idcard_template)
            {
                m_lbStar.text = string.Empty;
                // Five slots with one token each. Star 3 yields strStar three times and then
                // darkStar twice, and any star of 5 or more yields five strStar.
                for (int j = 0; j < 5; j++)
                {
                    if (j < cardList[i].star)

                        m_lbStar.text += strStar;
                    else
                        m_lbStar.text += darkStar;
                }
                star = cardList[i].star;

                // The advancement label is shown only for a non-zero advanced value, formatted
                // with text 1435.
                if (cardList[i].advanced != 0)
                {
                    m_lbAdvancedNum.gameObject.SetActive(true);
                    m_lbAdvancedNum.text = Global.formatText(1435, cardList[i].advanced.ToString());
                }
                else
                {
                    m_lbAdvancedNum.gameObject.SetActive(false);
                    if (cardList[i].template.star != star)
                    {
                        m_objNew.SetActive(false);
                    }
                }
                advanced = cardList[i].advanced;
            }
        }
        // New is turned on only when the template id is in newLabelList. The matching entry is
        // removed from that list, and the caller sees the change.
        for (int i = 0; i < newLabelList.Count; i++)
        {
            if (m_roleSelectPlaneCtrl.card.idcard_template == newLabelList[i])
            {
                m_objNew.SetActive(true);
                newLabelList.RemoveAt(i);
            }
        }
    }
}
