/*
 * Runs tutorial 7 over slots 2 to 12, returning from the map and going through the synthesis menu,
 * the card list and the card with template 1425 into weapon strengthening, then picking a card,
 * confirming, starting, and hiding the result. Steps 3, 4, 5 and 7 give next to a screen instead
 * of calling it here. Handlers using m_ui call next only when it is set.
 */
using UnityEngine;

public class TeachingWeaponIntensify : TeachingBase
{
	IntensifyWeaponUI m_ui;

	public TeachingWeaponIntensify()
	{
		id = 7;
		logic_funcs[2] = click_full_screen;
		logic_funcs[3] = click_main_enchant;
		logic_funcs[4] = click_cardview;
		logic_funcs[5] = click_liubei;
		logic_funcs[6] = click_enchant;
		logic_funcs[7] = click_weapon_intensify;
		logic_funcs[8] = select_dog_food;
		logic_funcs[9] = click_exp;
		logic_funcs[10] = click_sure;
		logic_funcs[11] = click_intensify_sure;
		logic_funcs[12] = click_result_sure;
	}

	public void click_full_screen()
	{
		// Uses the static MapUI.ctrl rather than a screen fetched through UIManager.
		MapUI.ctrl.Return();
		next();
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

	public void click_weapon_intensify()
	{
		m_ui = UIManager.getUI<IntensifyWeaponUI>();
		// Stored, with its callback set, before Weapon_Intensify is called on CardUI.
		m_ui.SetTeachingVisibleFunc(next);
		CardUI ppp = UIManager.getUI<CardUI>();
		ppp.Weapon_Intensify();
	}

	public void select_dog_food()
	{
		if (m_ui != null)
		{
			m_ui.m_intensifyWeaponCtrl.GotoSelectDogFood();
			next();
		}
	}

	public void click_exp()
	{
		// Prefers template 47; otherwise takes the first card of template type 2 that cards.Values
		// yields.
		Database.Card exp = Global.character_.getCardfromIdTemplate(47);
		if (exp == null)
		{
			foreach (Database.Card card in Global.character_.cards.Values)
			{
				if (card.template.type == 2)
				{
					exp = card;
					break;
				}
			}
		}

		RoleSelectPlane_ctrl pCard = RoleSelectPool.Instance.check_isExist(exp.id);
		pCard.OnClick();
		next();
	}

	public void click_sure()
	{
		if (m_ui != null)
		{
			m_ui.m_intensifyWeaponCtrl.SelectSure();
			next();
		}
	}

	public void click_intensify_sure()
	{
		if (m_ui != null)
		{
			m_ui.m_intensifyWeaponCtrl.StartIntensify();
			// The tutorial is marked finished once strengthening starts, while the result step 12
			// still follows.
			ctrl.FinishTeaching();
			next();
		}
	}

	public void click_result_sure()
	{
		if (m_ui != null)
		{
			m_ui.m_intensifyWeaponCtrl.m_wepaonLevelUpResultCtrl.Hide();
			next();
		}
	}
}
