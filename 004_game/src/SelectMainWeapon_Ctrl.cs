using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The main weapon of a card and its weapon slots; the screen fills one slot control per slot.
/// </summary>
public class SelectMainWeapon_Ctrl : MonoBehaviour
{
	public UITexture m_texMainWeapon;
	public GameObject[] m_objWeaponSlots = new GameObject[4];
	public Dictionary<uint, CardWeaponSlotImprove_Ctrl> m_dicWeaponSlotImproveCtrl = new Dictionary<uint, CardWeaponSlotImprove_Ctrl>();

	private Database.Card m_card;

	public void init(Database.Card card)
	{
		m_card = card;
		m_dicWeaponSlotImproveCtrl.Clear();
	}

	public void setWeaponTexture(Texture tex)
	{
		m_texMainWeapon.mainTexture = tex;
	}

	/// <summary>
	/// After an advance the main weapon shows its new icon, in the main texture and in the slot of
	/// the active weapon.
	/// </summary>
	public void onMainWeaponAdvanced(Texture tex)
	{
		setWeaponTexture(tex);
		if (m_dicWeaponSlotImproveCtrl.ContainsKey(m_card.active_weapon_slot))
		{
			m_dicWeaponSlotImproveCtrl[m_card.active_weapon_slot].setWeaponTexture(tex);
		}
	}
}
