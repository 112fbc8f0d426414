/*
 * Runs the weapon advance screen for one role's weapon. The flow is: pick a role
 * (SelectCompleteGotoAdvanced), pick the weapon card to consume (SelectSure), let WeaponAdvancedUI
 * fill the materials and set m_btnState, then advance. The shared picker's m_isSelectDog flag
 * tells role picking from card picking, and Sure and Return act on it. Star-up mode swaps the
 * material and attribute panels and the bottom button. Entering star-up mode goes through
 * WeaponAdvancedUI first and only completes in trueSwitchStarUpMode.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

/// <summary>
/// Weapon advance screen: pick a role, pick the weapon card used up by the advance, check the
/// materials and money, advance; or switch to star-up mode, which raises the weapon's star with
/// its own materials. WeaponAdvancedUI fills the materials and sends the requests.
/// </summary>
public class WeaponAdvanced_Ctrl : Base_ctrl
{
	/// <summary>
	/// Only SelectSure and ReturnInitState set m_btnState here. SelectSure can lower kCan to
	/// kNotMoney, and ReturnInitState resets it to kNotMaterial.
	/// </summary>
	public enum BtnState { kCan, kNotMoney, kNotMaterial, kEnoughMaterial };
	public enum BtnStateOfStarUp { kCan, kNotMoney, kEnoughMaterial };
	public enum AdvancedState { kNormalAdvanced, kStarUp };

	/// <summary>
	/// Money of a star up; no table gives it, so it stays 0.
	/// </summary>
	public class StarUpCost
	{
		public uint money;
	}

	public WeaponAdvancedUI m_weaponAdvancedUI;

	public UITexture portrait_effect_texture;
	public GameObject m_objShowRole;
	public Transform m_trsWillRoleAdvanced;
	public RoleSelectPlane_ctrl m_rspWeaponCard;
	public UILabel m_lbneedCost;
	public UILabel m_lbhaveCost;
	public UILabel m_lbWeaponName;
	public UILabel m_lbWeaponStar;
	public UIButton m_btnReturn;

	public GameObject m_objPleaseSelectWeapon;
	public GameObject m_objShowSelectedWeapon;
	public GameObject m_objWeaponInfo;
	public GameObject m_objOldCoinPlane;
	public GameObject m_objTOldMaterial;
	public GameObject m_objTStarupMaterial;
	public GameObject m_objRBCircularAdvanced;
	public GameObject m_objAdvancedButton;
	public GameObject m_objStarUpButton;
	public GameObject m_objSelectMainWeapon;

	public SelectMainWeapon_Ctrl m_selectMainWeaponCrtl;
	public SelectWeaponAdvanced_Ctrl m_selectWeaponAdvancedCtrl;
	public WeaponFinalSelect_Ctrl m_weaponFinalSelectCtrl;
	public WeaponAdvancedAnim_Ctrl m_weaponAdvancedAnimCtrl;
	public WeaponStarUpAnim_Ctrl m_weaponStarUpAnimCtrl;
	public WeaponInfoInIntensify_Ctrl m_weaponInfoInIntensify;
	public WeaponAttributeChange_Ctrl m_weaponAttributeInfoCtrl;
	public WeaponAttributeChange_Ctrl m_weaponAttributeInfoOfFiveCtrl;

	public List<WeaponAdvancedMaterial_Ctrl> m_weaponAdvancedMaterialList = new List<WeaponAdvancedMaterial_Ctrl>();
	public List<WeaponAdvancedMaterial_Ctrl> m_weaponAdvancedMaterialOfStarupList = new List<WeaponAdvancedMaterial_Ctrl>();
	public UISprite[] m_materialDis = new UISprite[4];
	public UISprite[] m_materialDisOfStarUp = new UISprite[3];
	public Dictionary<uint, uint> m_weaponAdvancedDict = new Dictionary<uint, uint>();
	public Dictionary<uint, uint> m_weaponAdvancedDictOfStarUp = new Dictionary<uint, uint>();

	public BtnState m_btnState = BtnState.kNotMaterial;
	public BtnStateOfStarUp m_btnStateOfStarUp = BtnStateOfStarUp.kCan;
	/// <summary>
	/// Shown as the cost and compared with the character's money in SelectSure. Nothing in this
	/// class sets it.
	/// </summary>
	public int m_needMoney = 0;
	public bool m_isStarUpMode = false;
	public Texture m_specTex;
	public StarUpCost result_weapon_advanced = new StarUpCost();
	public List<uint> dog_food_ids = new List<uint>();

	public void Init(WeaponAdvancedUI ui)
	{
		baseui = m_weaponAdvancedUI = ui;
	}

	public void SetPortraitTexture(Texture tex)
	{
		if (tex != null)
		{
			portrait_effect_texture.mainTexture = tex;
		}
	}

	public void registerReturn()
	{
		// The picker's Sure and Return buttons serve both pickers. EventDelegate.Set replaces the
		// earlier handlers, so calling this again does not stack them.
		EventDelegate.Set(m_selectWeaponAdvancedCtrl.m_btnSure.onClick, SelectSure);
		EventDelegate.Set(m_selectWeaponAdvancedCtrl.m_btnReturn.onClick, SelectDogFoodReturn);
		EventDelegate.Set(m_btnReturn.onClick, m_weaponAdvancedUI.Return);
	}

	/// <summary>
	/// Shows the weapon of the role being advanced: name, stars and the money the screen holds.
	/// </summary>
	public void weaponInformationManage()
	{
		Card card = m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard;
		m_lbWeaponName.text = card.weapon.template.name;
		m_lbWeaponStar.text = string.Empty;
		// One "star" is appended per template star, so 3 stars gives "starstarstar".
		for (int i = 0; i < card.weapon.template.star; i++)
		{
			m_lbWeaponStar.text += "star";
		}
		m_lbneedCost.text = m_needMoney.ToString();
		m_lbhaveCost.text = Global.character_.money.ToString();
	}

	public void isShowIntensifyPlane(bool show)
	{
		// The screen and the picker are never shown together.
		gameObject.SetActive(show);
		if (show)
		{
			m_selectWeaponAdvancedCtrl.Hide();
		}
		else
		{
			m_selectWeaponAdvancedCtrl.Visible();
		}
	}

	/// <summary>
	/// The role picker; a picked role reopens the screen with it.
	/// </summary>
	public void GotoSelectRole()
	{
		// False marks role picking. SelectSure then ignores Sure, and Return leaves the UI.
		m_selectWeaponAdvancedCtrl.m_isSelectDog = false;
		m_weaponAdvancedUI.m_isChildView = true;
		isShowIntensifyPlane(false);
		m_weaponAdvancedUI.addSelectRole();
	}

	public void SelectCompleteGotoAdvanced(uint id, RoleSelectPlane_ctrl rp)
	{
		m_weaponAdvancedUI.m_isAgainLoading = true;
		m_weaponAdvancedUI.MyLoadingAgain(Global.character_.cards[id]);
		// The card must be stored before weaponInformationManage, which reads
		// m_selectedAdvancedCard.
		m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard = Global.character_.cards[id];
		SetPortraitTexture(m_weaponAdvancedUI.LoadTexture(Global.character_.cards[id].portrait));
		weaponInformationManage();
		m_weaponAttributeInfoCtrl.InitBefore(Global.character_.cards[id]);
		isShowIntensifyPlane(true);
		// The pool is reset and the picker's rows are cleared after the screen is back, so the
		// next picker starts empty.
		RoleSelectPool.Instance.Reset();
		m_selectWeaponAdvancedCtrl.m_dictRoleSelect.Clear();
	}

	/// <summary>
	/// The weapon card picker.
	/// </summary>
	public void GotoSelectAdvancedWeapon()
	{
		// True marks card picking for SelectSure and SelectDogFoodReturn.
		m_selectWeaponAdvancedCtrl.m_isSelectDog = true;
		isShowIntensifyPlane(false);
		m_weaponAdvancedUI.addSelectAdvancedWeapon();
	}

	/// <summary>
	/// The weapon card is chosen: it is shown and its materials are checked.
	/// </summary>
	public void SelectSure()
	{
		if (!m_selectWeaponAdvancedCtrl.m_isSelectDog)
		{
			return;
		}
		isShowIntensifyPlane(true);
		Card card = m_selectWeaponAdvancedCtrl.m_operCard;
		// A null card shows the "please select" prompt and stops before any material is filled.
		m_objPleaseSelectWeapon.SetActive(card == null);
		m_objShowSelectedWeapon.SetActive(card != null);
		if (card == null)
		{
			return;
		}
		m_rspWeaponCard.Init(m_weaponAdvancedUI, card);
		m_weaponAdvancedUI.AutoAddMaterial();
		// This check runs after AutoAddMaterial has set the state. kCan drops to kNotMoney when
		// money is short, for example 900 against 1000. Other states are left as they are.
		if (m_btnState == BtnState.kCan && Global.character_.money < m_needMoney)
		{
			m_btnState = BtnState.kNotMoney;
		}
	}

	public void SelectDogFoodReturn()
	{
		// Return from the card picker goes back to the screen. From the role picker it leaves the
		// UI.
		if (m_selectWeaponAdvancedCtrl.m_isSelectDog)
		{
			isShowIntensifyPlane(true);
		}
		else
		{
			m_weaponAdvancedUI.Return();
		}
	}

	public void ResetNotCanRankUpCardToColours()
	{
		foreach (RoleSelectPlane_ctrl rp in m_selectWeaponAdvancedCtrl.m_dictRoleSelect.Values)
		{
			rp.m_sprBlackMask.SetActive(false);
		}
	}

	public void OpenWeaponDetail(uint id_template, bool isCard)
	{
		// The isCard flag only chooses which treasure type the tooltip opens, with a count of 1.
		UIManager.getUI<TooltipUI>().MyLoading(new Treasure(isCard ? (byte)8 : (byte)55, (int)id_template, 1), null, false);
	}

	public void StartWeaponAdvanced()
	{
		m_weaponAdvancedUI.StartWeaponAdvanced();
	}

	public void StartWeaponStarUp()
	{
		m_weaponAdvancedUI.StartWeaponStarUp();
	}

	public void IntensitySuccessAnim()
	{
		m_weaponAdvancedAnimCtrl.gameObject.SetActive(true);
	}

	public void SuccessAnimSure()
	{
		// The advance animation is closed before the final select view is shown.
		m_weaponAdvancedAnimCtrl.gameObject.SetActive(false);
		m_weaponFinalSelectCtrl.Visible();
	}

	public void switchBottomButton(AdvancedState state)
	{
		m_objAdvancedButton.SetActive(state == AdvancedState.kNormalAdvanced);
		m_objStarUpButton.SetActive(state == AdvancedState.kStarUp);
	}

	/// <summary>
	/// Leaving star-up mode happens at once; entering it first loads the speciality icon, then
	/// trueSwitchStarUpMode runs.
	/// </summary>
	public void switchStarUpMode()
	{
		// Leaving star-up mode restores the advance panels and button at once.
		if (m_isStarUpMode)
		{
			m_isStarUpMode = false;
			m_objTOldMaterial.SetActive(true);
			m_objTStarupMaterial.SetActive(false);
			m_weaponAttributeInfoCtrl.gameObject.SetActive(true);
			m_weaponAttributeInfoOfFiveCtrl.gameObject.SetActive(false);
			switchBottomButton(AdvancedState.kNormalAdvanced);
		}
		else
		{
			// Entering star-up mode is left to the UI, which later calls trueSwitchStarUpMode.
			m_weaponAdvancedUI.AddStarUpWeaponSpecSub();
		}
	}

	public void trueSwitchStarUpMode()
	{
		m_isStarUpMode = true;
		Card card = m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard;
		m_objTOldMaterial.SetActive(false);
		m_objTStarupMaterial.SetActive(true);
		m_weaponAttributeInfoCtrl.gameObject.SetActive(false);
		m_weaponAttributeInfoOfFiveCtrl.gameObject.SetActive(true);
		m_weaponAttributeInfoOfFiveCtrl.InitBefore(card);
		// With no weapon_star_up or speciality template, m_specTex keeps its previous texture.
		_weapon_star_up starUp = Global.getTemplate("weapon_star_up", card.weapon.template.id) as _weapon_star_up;
		_speciality sp = starUp != null ? Global.getTemplate("speciality", starUp.spec) as _speciality : null;
		if (sp != null)
		{
			// The icon path is the card's speciality icon prefix followed by the speciality's
			// tex_icon.
			m_specTex = m_weaponAdvancedUI.LoadTexture(card.str_special_icon + sp.tex_icon);
		}
		switchBottomButton(AdvancedState.kStarUp);
		// The state is reset to kCan before AutoAddMaterialOfStarUp fills the star-up materials
		// and may change it.
		m_btnStateOfStarUp = BtnStateOfStarUp.kCan;
		m_weaponAdvancedUI.AutoAddMaterialOfStarUp(card.weapon.template.id);
	}

	public void onMainWeaponChange()
	{
		weaponInformationManage();
		m_weaponAttributeInfoCtrl.InitBefore(m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard);
	}

	/// <summary>
	/// Back to the state before a weapon card was chosen.
	/// </summary>
	public void ReturnInitState()
	{
		// The advance material slots are hidden and the state goes back to kNotMaterial. The
		// star-up list is left untouched.
		m_selectWeaponAdvancedCtrl.ClearOperCard();
		m_rspWeaponCard.card = null;
		m_objPleaseSelectWeapon.SetActive(true);
		m_objShowSelectedWeapon.SetActive(false);
		for (int i = 0; i < m_weaponAdvancedMaterialList.Count; i++)
		{
			m_weaponAdvancedMaterialList[i].gameObject.SetActive(false);
		}
		m_btnState = BtnState.kNotMaterial;
		weaponInformationManage();
	}

	public void GotoMainUI()
	{
		// The game returns to the main UI or the map depending on MainUI.m_state. In any other
		// state this does nothing.
		if (MainUI.m_state == MainUI.State.kMainUI)
		{
			UIManager.getUI<MainUI>().MyLoading();
		}
		else if (MainUI.m_state == MainUI.State.kMapUI)
		{
			UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
		}
	}
}

/// <summary>
/// Star-up result: the weapon with its new speciality icon over the role's portrait.
/// </summary>
public class WeaponStarUpAnim_Ctrl : MonoBehaviour
{
	public UILabel m_lbName;
	public UITexture m_texSpec;
	public UITexture m_texRole;

	/// <summary>
	/// Init fills the name, speciality icon and portrait, then activates the view itself.
	/// </summary>
	public void Init(Card card, Texture specTex, Texture roleTex)
	{
		m_lbName.text = card.weapon.template.name;
		m_texSpec.mainTexture = specTex;
		m_texRole.mainTexture = roleTex;
		gameObject.SetActive(true);
	}
}
