/*
 * Shows one awakening speciality: its icon, name, short description, a lock overlay and an
 * optional separator line. One Init takes a card's awaken data; it locks when status is 2 or less
 * and formats the description for the level, showing level 0 as level 1. The other Init takes a
 * speciality template id and a level; it locks at level 0 and shows the raw description.
 * openDetail hands the stored data and the current icon to the static delegateOD, which every
 * instance shares; after the template-id Init that data is null.
 */
using UnityEngine;

public class CardAwakenImprove_Ctrl : Base_ctrl
{
    public CardUI m_cardui;
    public Database.CardAwakensData.AwakenSpecData m_awakenData;
    public UITexture m_texSpecIcon;
    public GameObject m_objLock;
    public UISprite m_sprBlackIcon;
    public UILabel m_lbName;
    public UILabel m_lbDesc;
    public GameObject m_objDescLock;
    public GameObject m_objDescUnlock;
    public GameObject m_objLine;

    public delegate void delOpenDetail(Database.CardAwakensData.AwakenSpecData data, Texture icon);
    public static delOpenDetail delegateOD = null;

    public void Init(CardUI cardui, Database.CardAwakensData.AwakenSpecData awakendata, bool isneedline)
    {
        m_cardui = cardui;
        m_awakenData = awakendata;

        m_objLock.SetActive(m_awakenData.status <= 2);
        m_sprBlackIcon.gameObject.SetActive(m_awakenData.status <= 2);

        if (m_awakenData.m_spec != null)
        {
            // The icon path is the card's special icon prefix plus the spec's texture name,
            // whereas the template-id Init uses the fixed "icon/skill/" prefix.
            m_texSpecIcon.mainTexture = m_cardui.LoadTexture(m_cardui.card.str_special_icon
                + m_awakenData.m_spec.tex_icon);
            m_lbName.text = m_awakenData.m_spec.name;

            string temp_descStr = string.Empty;
            if (m_awakenData.level == 0)
            {
                temp_descStr = Global.character_.handleAwakenSpecString(m_awakenData.m_spec.simple_desc, 1);
            }
            else
            {
                temp_descStr = Global.character_.handleAwakenSpecString(m_awakenData.m_spec.simple_desc, m_awakenData.level);
            }
            m_lbDesc.text = temp_descStr;
        }
        m_objLine.gameObject.SetActive(isneedline);
    }

    public void Init(CardUI cardui, uint specid, uint level, bool isneedline)
    {
        m_cardui = cardui;
        m_awakenData = null;

        m_objLock.SetActive(level == 0);
        m_sprBlackIcon.gameObject.SetActive(level == 0);

        Database._speciality awakenspec = Global.getTemplate("speciality", specid)
            as Database._speciality;

        m_texSpecIcon.mainTexture = m_cardui.LoadTexture("icon/skill/"
            + awakenspec.tex_icon);
        m_lbName.text = awakenspec.name;
        m_lbDesc.text = awakenspec.simple_desc;

        m_objLine.gameObject.SetActive(isneedline);
    }

    public static void setOpenDetailDel(delOpenDetail func)
    {
        delegateOD = func;
    }

    public void openDetail()
    {
        if (delegateOD != null)
        {
            delegateOD.Invoke(m_awakenData, m_texSpecIcon.mainTexture);
        }
    }
}
