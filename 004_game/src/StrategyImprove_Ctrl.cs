/*
 * Shows one strategy entry in a book. init loads the name, description, icon and rank from the
 * strategy template. It then shows either the unlocked or the locked set of objects, depending on
 * whether the character owns the strategy, and islightup lights only the set in use. onUnlock
 * switches to the unlocked look and refreshes the rank. openDetail reports through a static
 * delegate.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;

public class StrategyImprove_Ctrl : BaseItem
{
    public StrategyBookUI m_strategyBookUI;

    public uint m_strategyId;

    public UITexture m_texStrategyIcon;

    public GameObject m_objName;

    public UILabel m_lbUnlockName;

    public UILabel m_lbRank;

    public GameObject m_objLock;

    public UILabel m_lbLockedName;

    public UILabel m_lbLockedDesc;

    public UILabel m_lbUnlockDesc;

    public GameObject m_objLockedBg;

    public GameObject m_objUnlockBg;

    public GameObject m_objLockedLight;

    public GameObject m_objUnlockLight;

    public void init(StrategyBookUI _ui, uint strategyid, bool islightup )
    {
        m_strategyBookUI = _ui;
        m_strategyId = strategyid;
        _strategy_template st = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
        if (st != null)
        {
            // The locked and unlocked labels get the same text, so changing state only toggles
            // which one is visible.
            m_lbLockedName.text = m_lbUnlockName.text = st.name;
            m_lbLockedDesc.text = m_lbUnlockDesc.text = st.desc;
            string _pre = "icon/strategy/";
            // Icons load from "icon/strategy/" plus the template's icon name.
            m_texStrategyIcon.mainTexture = (Texture)m_strategyBookUI.LoadTexture(_pre + st.icon);
            m_lbRank.text = Global.formatText(644 , Global.character_.getStrategyRank(m_strategyId));
        }
        

        
        // At most one light is on: the light of the other state is always switched off.
        if (Global.character_.strategys.ContainsKey(m_strategyId))
        {
            m_objName.SetActive(true);
            m_objLock.SetActive(false);
            m_lbUnlockDesc.gameObject.SetActive(true);
            m_lbLockedDesc.gameObject.SetActive(false);
            m_objUnlockBg.SetActive(true);
            m_objLockedBg.SetActive(false);
            m_objLockedLight.SetActive(false);


            if (islightup)
            {
                m_objUnlockLight.SetActive(true);
            }
            else
            {
                m_objUnlockLight.SetActive(false);
            }
        }
        else
        {
            m_objName.SetActive(false);
            m_objLock.SetActive(true);
            m_lbUnlockDesc.gameObject.SetActive(false);
            m_lbLockedDesc.gameObject.SetActive(true);
            m_objUnlockBg.SetActive(false);
            m_objLockedBg.SetActive(true);
            m_objUnlockLight.SetActive(false);
            if (islightup)
            {
                m_objLockedLight.SetActive(true);
            }
            else
            {
                m_objLockedLight.SetActive(false);
            }
        }
    }

    public void onUnlock()
    {
        m_objName.SetActive(true);
        m_objLock.SetActive(false);
        m_lbUnlockDesc.gameObject.SetActive(true);
        m_lbLockedDesc.gameObject.SetActive(false);
        m_objUnlockBg.SetActive(true);
        m_objLockedBg.SetActive(false);
        // Reuses onRankup so the rank label shows the newly owned strategy's rank.
        onRankup();
    }

    public void onRankup()
    {
        m_lbRank.text = Global.formatText(644, Global.character_.getStrategyRank(m_strategyId));
    }

    public delegate void delOpenDetail(uint strategyid, Texture strategyicon);
    /// <summary>
    /// Static, so one handler serves every entry, and the last setOpenDetailDel call wins.
    /// </summary>
    public static delOpenDetail delegateOD = null;
    public static void setOpenDetailDel( delOpenDetail func)
    {
        delegateOD = func;
    }
    public void openDetail()
    {
        if (delegateOD != null)
        {
            // Passes the texture already loaded, so the detail popup shows the same icon.
            delegateOD(m_strategyId,m_texStrategyIcon.mainTexture);
        }
    }
}
