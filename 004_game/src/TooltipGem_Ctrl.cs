/*
 * Fills a gem tooltip: the name, the description, the lock state, a star string and an element
 * sprite chosen by the gem template's type.
 */
using UnityEngine;

public class TooltipGem_Ctrl : MonoBehaviour
{
    public UISprite m_sprGem = null;
    public UILabel m_lbGemName = null;
    public UILabel m_lbGemDesc = null;
    public UILabel m_lbGemStar = null;
    public GameObject m_objTooltip = null;
    public UISprite m_sprLock = null;
    public UILabel m_lbLock = null;
    public GemBase_Ctrl m_curGemBaseCtrl = null;

    public GameObject objLockAndAdvancedBtn;

    public TweenResetPlay m_trp = null;
    public TweenPosition m_tpos = null;

    /// <summary>
    /// When no gem is passed, a gem is built from the treasure's type and params. The lock/advance
    /// button object is always hidden first.
    /// </summary>
    public void InitAndOpenTooltip(Database.Treasure treasure, Database.Gem _gem)
    {
        objLockAndAdvancedBtn.SetActive(false);

        Database.Gem m_gem;
        if (null == _gem)
        {
            m_gem = new Database.Gem(treasure.type, treasure.param0, treasure.param1);
        }
        else
        {
            m_gem = _gem;
        }

        m_lbGemName.text = m_gem.template.name;
        m_lbGemDesc.text = m_gem.template.desc;

        m_sprLock.gameObject.SetActive(m_gem.locked);
        // The lock sprite is shown only for a locked gem. The label uses a different text entry
        // for the locked and unlocked states.
        if (m_gem.locked)
        {
            m_lbLock.text = Global.getText(   915  );
        }
        else
        {
            m_lbLock.text = Global.getText(   1512  );
        }

        string awakenStarStr = "awakenstar";
        string starStr = "star";
        string darkStarStr = "darkstar";

        m_lbGemStar.text = string.Empty;

        // Above 5 stars, star minus 5 awaken markers are followed by 10 minus star normal ones. A
        // 7-star gem gives 2 awaken and 3 normal markers.
        if (m_gem.template.star > 5)
        {
            int curAwakenState = (int)m_gem.template.star - 5;
            int curNoAwakenState = 10 - (int)m_gem.template.star;
            for (int i = 0; i < curAwakenState; ++i)
            {
                m_lbGemStar.text += awakenStarStr;
            }
            for (int j = 0; j < curNoAwakenState; ++j)
            {
                m_lbGemStar.text += starStr;
            }
        }
        else
        {
            // Up to 5 stars, the gem's stars are shown and the rest of the 5 are dark. A 3-star
            // gem gives 3 star markers and 2 dark ones.
            int temp = 5 - m_gem.template.star;

            for (int i = 0; i < m_gem.template.star; ++i)
            {
                m_lbGemStar.text += starStr;
            }
            for (int j = 0; j < temp; ++j)
            {
                m_lbGemStar.text += darkStarStr;
            }
        }

        // Cleared first, so a type with no matching case shows no sprite.
        m_sprGem.spriteName = string.Empty;
        switch (m_gem.template.type)
        {
            // Type 0 and any unlisted type show no element sprite.
            case 0:
                break;
            case 1:
                m_sprGem.spriteName = "ui_fs_mu";
                break;
            case 2:
                m_sprGem.spriteName = "ui_fs_jin";
                break;
            case 3:
                m_sprGem.spriteName = "ui_fs_tu";
                break;
            case 4:
                m_sprGem.spriteName = "ui_fs_huo";
                break;
            case 5:
                m_sprGem.spriteName = "ui_fs_shui";
                break;
        }
    }
}
