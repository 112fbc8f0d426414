/*
 * Shows one card square. With a card, it shows the face texture, the level, a function icon, the
 * advancement and a quality background; with null, it shows the empty-slot object. Both slot
 * objects and the advancement label are optional and are checked before use.
 */
using UnityEngine;
using Database;

public class RoleSquareBase_Ctrl : MonoBehaviour
{
    public UITexture m_texFace;
    public UILabel m_lbLevel;
    public UISprite m_sprFunction;
    public UISprite m_sprDi;
    public UILabel m_lbAdvanced;

    public GameObject m_objHaveRole;
    public GameObject m_objNoRole;

    public Card m_card;

    public void setCard(Card _card, BaseUI _ui)
    {
        m_card = _card; 

        if (m_card != null) 
        {
            if (m_objNoRole != null) {
                m_objNoRole.SetActive(false); 
            }

            if (m_objHaveRole != null) { m_objHaveRole.SetActive(true); }

            m_texFace.mainTexture = _ui.LoadTexture(m_card.icon);          
            m_lbLevel.text = "lv" + m_card.level;
            m_sprFunction.spriteName = "ui_function" + m_card.template.function;

            if (m_lbAdvanced != null)
            {
                // Advancement 0 shows nothing, and 2 shows "+2".
                m_lbAdvanced.text = m_card.advanced == 0 ? string.Empty : "+" + m_card.advanced.ToString();
            }
            // Quality comes from the card's own star when it is non-zero, and otherwise from the
            // template's base star.
            int strid = 0;
            if (m_card.star != 0)
            {
                strid = Global.getQuality((int)m_card.star);
                
            }
            else
            {
                strid = Global.getQuality(m_card.template.star);
            }
            m_sprDi.spriteName = "ui_share_background" + strid.ToString();
        }
        else
        {
            if (m_objNoRole != null)
            {
                m_objNoRole.SetActive(true);
            }
            if (m_objHaveRole != null) {
                m_objHaveRole.SetActive(false); 
            }
        }
    }
}
