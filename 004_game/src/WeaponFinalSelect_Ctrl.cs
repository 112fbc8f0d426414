using UnityEngine;

/// <summary>
/// Result of a weapon advance: the weapon before and after. Sure closes it and lets the screen
/// refresh the chosen weapon.
/// </summary>
public class WeaponFinalSelect_Ctrl : Base_ctrl
{
	static BaseAsset.VoidDelegateFunc delegateSelect = null;

	public static void SetDel(BaseAsset.VoidDelegateFunc func)
	{
		delegateSelect = func;
	}

	public UILabel m_lbBeforeName;
	public UILabel m_lbBeforeLevel;
	public UILabel m_lbAfterName;
	public UILabel m_lbAfterLevel;

	public void Init(Database.Card before)
	{
		m_lbBeforeName.text = before.weapon.template.name;
		m_lbBeforeLevel.text = before.weapon.level.ToString();
	}

	public void SetAfterWeapon(Database.Card after)
	{
		m_lbAfterName.text = after.weapon.template.name;
		m_lbAfterLevel.text = after.weapon.level.ToString();
	}

	public void Sure()
	{
		Hide();
		if (delegateSelect != null)
		{
			delegateSelect();
		}
	}
}
