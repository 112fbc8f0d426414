/*
 * Shows one weapon slot of a card as locked or unlocked, and marks it when it is the card's active
 * slot. onUnlock, onSetMain and onSetSub change that look after init, and clicks send the slot id
 * to a static handler. That delegate type and field are separate from those of
 * CardWeaponSlotImproveBG_Ctrl.
 */
using UnityEngine;

public class CardWeaponSlotImprove_Ctrl : MonoBehaviour {
	
	public delegate void delOpenWeaponSlot(uint slotid);
	public static delOpenWeaponSlot delegateOWS = null;
	
	public Database.Card m_card;
	
	public uint m_slotid;
	
	public GameObject m_objLocked;
	public GameObject m_objUnlock;
	public UITexture m_texWeapon;
	public UISprite m_sprMain;
	
	public void init (Database.Card card, uint slotid)
	{
		m_card = card;
		m_slotid = slotid;
		// The main marker shows only when this slot id equals the card's active_weapon_slot.
		m_sprMain.gameObject.SetActive (m_card.active_weapon_slot == m_slotid);

		// A slot counts as unlocked when the card's m_weaponSlots holds its id.
		if (m_card.m_weaponSlots.ContainsKey (m_slotid)) {
			m_objUnlock.SetActive(true);
			m_objLocked.SetActive(false);
		} else {
			m_objUnlock.SetActive(false);
			m_objLocked.SetActive(true);
		}
    }
	
	public void setWeaponTexture (Texture tex)
	{
		m_texWeapon.mainTexture = tex;
	}
	
	public void onUnlock ()
	{
        m_objUnlock.SetActive(true);
        m_objLocked.SetActive(false);
	}

	public void onSetSub ()
	{
		m_sprMain.gameObject.SetActive (false);
	}

	public void onSetMain ()
	{
		m_sprMain.gameObject.SetActive (true);
	}
	
	#region 按钮
	//=============================================
	// Set This component's DEL
	//=============================================
	public void setOpenWeaponSlot ( delOpenWeaponSlot func ) {
		delegateOWS = func;
	}
	
	public void opeWeaponSlot()
	{
		if (delegateOWS != null) {
			delegateOWS (m_slotid);
		}
	}
	//=============================================
	#endregion	
}
