using UnityEngine;

/// <summary>
/// The base of the card and weapon growth screens (intensify, rank up, star up, weapon advance,
/// ...), which share the per-card asset swapping of BaseUI.
/// </summary>
public class BaseSynthesisUI : BaseUI
{
	/// <summary>
	/// The weapon final-select panel stays open only when the screen came with its card and the
	/// panel was already open.
	/// </summary>
	protected void isOpenWeaponFinalSelectUI(bool bOpen)
	{
		GameObject panel = UIManager.getUI<WeaponAdvancedUI>().m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl.gameObject;
		panel.SetActive(bOpen && panel.activeSelf);
	}
}
