/*
 * Result panel for a dispatch that can open a second result view and can return to the main
 * dispatch controller of the TrainingUI passed to Init.
 */
using UnityEngine;

public class DispatchResult_Ctrl : MonoBehaviour {
	
	public UILabel m_lbExp;
	public UILabel m_lbMoney;
	public UIGrid m_gridChest;
	public UIGrid m_gridDebis;
	public UIGrid m_gridCard;
	public TweenResetPlay m_trp;
	public TrainingUI m_ui;
	
	public UILabel m_lbResult2Exp;
	public UILabel m_lbResult2level;
	public UILabel m_lbResult2Money;
	public UIProgressBar m_pbExp;
	public GameObject m_objResult2;
	
	public LevelUp_Ctrl m_levelUpCtrl;
	
	public void Init(TrainingUI _ui)
	{
	    m_ui = _ui;
	}
	
	public void ToDispatchResult2()
	{
		m_objResult2.SetActive(true);
	}
	
	public void ToDispatchUI()
	{
		// Before Init, m_ui is null and this does nothing.
		if(m_ui != null)
		{
			m_objResult2.SetActive(false);
			gameObject.SetActive(false);
			m_ui.ctrl.gameObject.SetActive(true);
		}
	}
}
