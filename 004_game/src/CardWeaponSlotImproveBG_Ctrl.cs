/*
 * A background button for a weapon slot: it only stores a slot id and reports that id to a static
 * handler when clicked.
 */
using UnityEngine;

public class CardWeaponSlotImproveBG_Ctrl : MonoBehaviour {
	
	public delegate void delOpenWeaponSlot(uint slotid);
	public static delOpenWeaponSlot delegateOWS = null;
	
	public uint m_slotid;
	
	public void init (uint slotid)
	{
		m_slotid = slotid;
    }
	#region 按钮
	//=============================================
	// Set This component's DEL
	//=============================================
	public void setOpenWeaponSlot ( delOpenWeaponSlot func ) {
		// This assigns the static field, so setting it through any instance replaces the handler
		// for every slot.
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
