/*
 * Drives one strategy entry in a card's strategy list. init picks a locked, unlocked or blocked
 * look from the entry's status, onUnlock switches the entry to the unlocked look, and openDetail
 * forwards the entry to a handler. That handler is one static delegate shared by every instance,
 * so whichever caller last used setOpenDetailDel receives the clicks of all entries.
 */
using UnityEngine;

public class CardStrategyImprove_Ctrl : MonoBehaviour {
	
	public delegate void delOpenDetail ( Database.Card.StrategyData strategydata, Texture strategyicon);
	/// <summary>
	/// Static, so one handler is shared by all entries; while it is null, clicks do nothing.
	/// </summary>
	public static delOpenDetail delegateOD = null;
	
	public Database.Card.StrategyData m_strategyData;
	public UITexture m_texStrategyIcon;
	
	public UILabel m_lbName;
	public UILabel m_lbStatus;
	public GameObject m_objLocked;
	public GameObject m_objUnlock;
	public GameObject m_objBlocked;
	public UILabel m_lbRank;
	
	/// <summary>
	/// With isShowStrategyStatus false there are only two looks: active shows the rank, and any
	/// other status is blocked. isBuddy takes that rank from data.rank instead of from the local
	/// character.
	/// </summary>
	public void init (Database.Card.StrategyData data, bool isShowStrategyStatus, bool isBuddy)
	{
        m_strategyData = data;
        m_lbName.text = data.m_strategy.name;
		
		// The icon and the blocked marker are reset first, because the branches below only switch
		// on what they need and an entry may be initialised more than once.
		m_texStrategyIcon.gameObject.SetActive(true);
		m_objBlocked.SetActive (false);
		if (!isShowStrategyStatus) {
			if (data.m_status == Database.Card.StrategyData.StrategyStatus.kActive)
			{
				m_objLocked.SetActive(false);
				m_objUnlock.SetActive(true);
				if (isBuddy) {
					m_lbRank.text = Global.formatText (680, data.rank);
				} else {
					m_lbRank.text = Global.formatText (680, Global.character_.getStrategyRank(m_strategyData.m_strategy.id));
				}

				// A full white tint and a y offset of -2 mark the unlocked look. The locked looks
				// use a half-grey tint and an offset of 0, and onUnlock applies the same unlocked
				// values.
				m_texStrategyIcon.color = new Color (1, 1, 1);
				m_texStrategyIcon.transform.localPosition = new Vector3 (1, -2, 0);
			} else {
				m_objLocked.SetActive(false);
				m_objUnlock.SetActive(false);
				m_texStrategyIcon.gameObject.SetActive(false);
				m_objBlocked.SetActive (true);
			}
			return;
		}
        // A strategy whose book tier the character cannot open is shown blocked, whatever its
        // status.
        if (!Global.character_.canOpenStrategyBookTier(m_strategyData.m_strategy.book, m_strategyData.m_strategy.tier))
        {
            m_objLocked.SetActive(false);
            m_objUnlock.SetActive (false);
			m_texStrategyIcon.gameObject.SetActive(false);
			m_objBlocked.SetActive (true);
            return;
        }
		
		// Statuses other than the four tested below leave the lock objects, the status label and
		// the icon tint as they were last set.
		if (data.m_status == Database.Card.StrategyData.StrategyStatus.kActive)
		{
            m_objLocked.SetActive(false);
            m_objUnlock.SetActive(true);
            m_lbRank.text = Global.formatText(680, Global.character_.getStrategyRank(m_strategyData.m_strategy.id));
			m_texStrategyIcon.color = new Color (1, 1, 1);
			m_texStrategyIcon.transform.localPosition = new Vector3 (1, -2, 0);
		}
		else if (data.m_status == Database.Card.StrategyData.StrategyStatus.kQualified)
		{
            m_objLocked.SetActive(true);
            m_objUnlock.SetActive(false);
            m_lbStatus.color = new Color(0.8352941f, 0.7176471f, 0.5764706f);
			
			// The status text depends on whether the character already owns this strategy id: text
			// 713 if owned, 668 if not.
			if (Global.character_.strategys.ContainsKey (m_strategyData.m_strategy.id)) {
				m_lbStatus.text = Global.getText(713);
			} else {
				m_lbStatus.text = Global.getText (668);
			}
			
			m_texStrategyIcon.color = new Color (0.5019608f, 0.5019608f, 0.5019608f);
			m_texStrategyIcon.transform.localPosition = new Vector3 (1, 0, 0);
		}
		else if (data.m_status == Database.Card.StrategyData.StrategyStatus.kCanUnlock)
		{
            m_objLocked.SetActive(true);
            m_objUnlock.SetActive(false);
            // Same owned/not-owned split as kQualified, but here each case also gets its own label
            // colour.
            if (Global.character_.strategys.ContainsKey (m_strategyData.m_strategy.id)) {				
				m_lbStatus.color = new Color (0.6f, 0.8f, 0.4f);
				m_lbStatus.text = Global.getText(713);
			} else {
				m_lbStatus.color = new Color(1.0f, 1.0f, 0.4f);
				m_lbStatus.text = Global.getText(668);
			}
			
			m_texStrategyIcon.color = new Color (0.5019608f, 0.5019608f, 0.5019608f);
			m_texStrategyIcon.transform.localPosition = new Vector3 (1, 0, 0);
		}
		else if (data.m_status == Database.Card.StrategyData.StrategyStatus.kNone)
		{
            m_objLocked.SetActive(true);
            m_objUnlock.SetActive(false);
            m_lbStatus.text = Global.getText(667);
			m_texStrategyIcon.color = new Color (0.5019608f, 0.5019608f, 0.5019608f);
			m_texStrategyIcon.transform.localPosition = new Vector3 (1, 0, 0);
		}
	}
	
	/// <summary>
	/// Switches an already initialised entry to the active look without reading its status again.
	/// The rank is read from the character at call time.
	/// </summary>
	public void onUnlock ()
	{
        m_objLocked.SetActive(false);
        m_objUnlock.SetActive(true);
		m_lbRank.text = Global.formatText(680, Global.character_.getStrategyRank(m_strategyData.m_strategy.id));
		m_texStrategyIcon.color = new Color (1, 1, 1);
		m_texStrategyIcon.transform.localPosition = new Vector3 (1, -2, 0);
	}
	
	//=============================================
	// Set This component's DEL
	//=============================================
	public static void setOpenDetailDel( delOpenDetail func ) {
		delegateOD = func;
	}
	public void openDetail()
	{
		if (delegateOD != null) {
			delegateOD (m_strategyData, m_texStrategyIcon.mainTexture);
		}
	}
	//=============================================
}
