/*
 * Shows one weapon exchange: the weapon's name from card_template, up to four material slots built
 * from the page's type and param pairs, and the exchanges left. The count is read from
 * Global.character_.activity_weapons, and Exchange hands the page to GameEventUI.
 */
using UnityEngine;

/// <summary>
/// One weapon exchange page: the weapon, its materials and how many exchanges are left; Exchange
/// asks GameEventUI to trade the materials for the weapon.
/// </summary>
public class ActivityWeaponItem_Ctrl : MonoBehaviour
{
	public GameEventUI ui;
	public Database._activity_page data;
	public UITexture texWeapon;
	public UILabel lblName;
	public UILabel lblCount;
	public TreasureItem_ctrl[] material_ctrls = new TreasureItem_ctrl[4];

	public void Init(GameEventUI _ui, Database._activity_page d)
	{
		ui = _ui;
		data = d;

		Database._card_template t = Global.getTemplate("card_template", d.weapon_template_id) as Database._card_template;
		if (t != null)
		{
			lblName.text = t.name;
		}
		// Slot i uses type i with param i. A type of 0 hides that slot and skips its Init.
		uint[] types = new uint[] { d.material_type1, d.material_type2, d.material_type3, d.material_type4 };
		uint[] params_ = new uint[] { d.material_param1, d.material_param2, d.material_param3, d.material_param4 };
		for (int i = 0; i < material_ctrls.Length; i++)
		{
			material_ctrls[i].gameObject.SetActive(types[i] != 0);
			if (types[i] != 0)
			{
				// Each material is shown with a count of 1.
				material_ctrls[i].Init(ui, new Database.Treasure((byte)types[i], (int)params_[i], 1));
			}
		}
		UpdateMyself();
	}

	public void UpdateMyself()
	{
		int used = 0;
		if (Global.character_.activity_weapons.ContainsKey(data.id))
		{
			// When the page has no record, the used count stays 0.
			used = Global.character_.activity_weapons[data.id].count;
		}
		// A negative limit_count shows an empty label. Otherwise the label shows what is left, for
		// example 5 - 2 = 3.
		lblCount.text = data.limit_count < 0 ? string.Empty : (data.limit_count - used).ToString();
	}

	public void Exchange()
	{
		ui.getWeaponCompound(data);
	}
}
