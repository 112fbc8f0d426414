/*
 * Panel controller for the battle teaching catalogue: Init stores the owning UI, and closing
 * clears that UI's open teaching before hiding the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

public class BattleTeachingCatalogue_Ctrl : Base_ctrl
{

    #region Variables
	
	public BattleTeachingCatalogueUI m_battleTeachingCatalogueUI;
	
	public UIGrid m_grid;
	public TweenPosition m_tweenPos;
	public TweenResetPlay m_tweenResetPlay;
    public UIWidget m_wdTrsAdd;

	public Dictionary<uint,OptionalBar_Ctrl> m_dictOptionalBar = new Dictionary<uint, OptionalBar_Ctrl>();
	public List<OptionalBar_Ctrl> m_nullOptionalBar = new List<OptionalBar_Ctrl>();
    #endregion

    #region Public Functions
	
	public void Init(BattleTeachingCatalogueUI _ui)
	{
		m_battleTeachingCatalogueUI = _ui;
	}
	
	public void CloseBattleTeachingCatalogue()
	{
		// Cleared first so the UI records no open teaching once the panel is hidden.
		m_battleTeachingCatalogueUI.m_currentOpenTeaching = null;
		Hide();
	}
	#endregion
}
