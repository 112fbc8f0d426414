/*
 * Runs tutorial 8 over slots 2 to 13, going from the synthesis menu through the card list and the
 * card with template 1425 into weapon advancing, then picking a weapon, confirming, starting, and
 * closing the animation, result and screen. Steps 2, 3, 4 and 6 give next to a screen to call
 * instead of calling it here. Handlers that use m_ui call next only when it is set.
 */
using UnityEngine;

public class TeachingWeaponAdvanced : TeachingBase
{
	/// <summary>
	/// Set by click_weapon_advanced; later handlers that touch it do nothing while it is null.
	/// </summary>
	WeaponAdvancedUI m_ui;

	public TeachingWeaponAdvanced()
	{
		id = 8;
		logic_funcs[2] = click_main_enchant;
		logic_funcs[3] = click_cardview;
		logic_funcs[4] = click_liubei;
		logic_funcs[5] = click_enchant;
		logic_funcs[6] = click_weapon_advanced;
		logic_funcs[7] = click_weapon_button;
		logic_funcs[8] = select_weapon;
		logic_funcs[9] = click_sure;
		logic_funcs[10] = start_weapon_advanced;
		logic_funcs[11] = close_anim;
		logic_funcs[12] = click_result_sure;
		logic_funcs[13] = click_return;
	}


	public void click_main_enchant()
	{
		SelectSynthesisTypeUI ppp = UIManager.getUI<SelectSynthesisTypeUI>();
		ppp.SetTeachingVisibleFunc(next);
		ppp.MyLoading();
	}

	public void click_cardview()
	{
		AllcardViewUI ppp = UIManager.getUI<AllcardViewUI>();
		ppp.SetTeachingVisibleFunc(next);
		ppp.MyLoading();
	}

	public void click_liubei()
	{
		Database.Card pCard2 = Global.character_.getCardfromIdTemplate(1425);
		RoleSelectPlane_ctrl pCard = RoleSelectPool.Instance.check_isExist(pCard2.id);
		CardUI ppp = UIManager.getUI<CardUI>();
		ppp.SetTeachingVisibleFunc(next);
		ppp.MyLoading(pCard2, pCard, false);
	}

	public void click_enchant()
	{
		CardUI ppp = UIManager.getUI<CardUI>();
		ppp.m_cardCtrl.OpenEnchant();
		next();
	}


	public void click_weapon_advanced()
	{
		// Stored, with its callback set, before Weapon_Advanced is called on CardUI.
		m_ui = UIManager.getUI<WeaponAdvancedUI>();
		m_ui.SetTeachingVisibleFunc(next);
		CardUI ppp = UIManager.getUI<CardUI>();
		ppp.Weapon_Advanced();
	}

	public void click_weapon_button()
	{
		if (m_ui != null)
		{
			m_ui.m_weaponAdvancedCtrl.GotoSelectAdvancedWeapon();
			next();
		}
	}
	public void select_weapon()
	{
		// Prefers the card with template 105; otherwise takes the first card of template type 7 in
		// the order cards.Values yields them.
		Database.Card weapon = Global.character_.getCardfromIdTemplate(105);
		if (weapon == null)
		{
			foreach (Database.Card card in Global.character_.cards.Values)
			{
				if (card.template.type == 7)
				{
					weapon = card;
					break;
				}
			}
		}

		RoleSelectPlane_ctrl rrr = RoleSelectPool.Instance.check_isExist(weapon.id);
		rrr.OnClick();
		next();
	}

	public void click_sure()
	{
		if (m_ui != null)
		{
			m_ui.m_weaponAdvancedCtrl.SelectSure();
			next();
		}
	}

	public void start_weapon_advanced()
	{
		if (m_ui != null)
		{
			m_ui.m_weaponAdvancedCtrl.StartWeaponAdvanced();
			// The tutorial is marked finished as soon as advancing starts, while steps 11 to 13
			// still follow.
			ctrl.FinishTeaching();
			next();
		}
	}

	public void close_anim()
	{
		if (m_ui != null)
		{
			m_ui.m_weaponAdvancedCtrl.SuccessAnimSure();
			next();
		}
	}

	public void click_result_sure()
	{
		if (m_ui != null)
		{
			m_ui.m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl.Hide();
			next();
		}
	}

	public void click_return()
	{
		if (m_ui != null)
		{
			m_ui.m_weaponAdvancedCtrl.GotoMainUI();
			next();
		}
	}
}
