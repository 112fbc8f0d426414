using UnityEngine;

/// <summary>
/// Card picker of the weapon advance screen: first the role whose weapon advances, then the weapon
/// card (m_operCard) that is used up.
/// </summary>
public class SelectWeaponAdvanced_Ctrl : BaseSelectInterface_Ctrl
{
	public Database.Card m_selectedAdvancedCard;
	public Database.Card m_operCard;
	public Database.Card m_willRemoveCard;
	public GameObject m_prevSelectedObj;
	public bool m_isSelectDog;
	public GameObject m_attributeLabelSuite;
	public UIButton m_btnHowGetWeapon;

	private WeaponAdvancedUI ui;

	public void Init(WeaponAdvancedUI _ui)
	{
		ui = _ui;
		base.Init(_ui, SelectBoxState.kOther);
	}

	public void ClearOperCard()
	{
		m_operCard = null;
		m_prevSelectedObj = null;
	}

	public override void loadAllCards()
	{
	}

	/// <summary>
	/// Only one weapon card stays ticked.
	/// </summary>
	public void changeOperCard(uint id, GameObject objSelect)
	{
		if (m_prevSelectedObj != null && m_prevSelectedObj != objSelect)
		{
			m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().isSelect = false;
			m_prevSelectedObj.GetComponent<RoleSelectPlane_ctrl>().m_blackSpriteTick.gameObject.SetActive(false);
		}
		m_prevSelectedObj = null;
		m_operCard = null;
		if (objSelect.GetComponent<RoleSelectPlane_ctrl>().isSelect)
		{
			m_prevSelectedObj = objSelect;
			m_operCard = Global.character_.cards[id];
			m_willRemoveCard = m_operCard;
		}
		m_attributeLabelSuite.SetActive(m_operCard != null);
	}

	public override void registerDelegate()
	{
		RoleSelectPlane_ctrl.SetChangeDelegate(changeOperCard);
		RoleSelectPlane_ctrl.SetSelectedDelegate(ui.m_weaponAdvancedCtrl.SelectCompleteGotoAdvanced);
		SelectBoxWidget_Ctrl.setDel(filtrateSure, sortSure, null);
	}
}
