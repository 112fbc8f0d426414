using UnityEngine;

/// <summary>
/// Weapon attributes (attack, hp, defence, nirvana, protection) of a card, alone or before and
/// after an advance.
/// </summary>
public class WeaponAttributeChange_Ctrl : MonoBehaviour
{
	public UILabel[] m_lbBefore = new UILabel[5];
	public UILabel[] m_lbAfter = new UILabel[5];

	static int[] Attributes(Database.Card card)
	{
		Database._weapon_template t = card.weapon.template;
		return new int[] { (int)t.attack, (int)t.hp, (int)t.defence, (int)t.nirvana, (int)t.protection };
	}

	public void InitBefore(Database.Card card)
	{
		int[] v = Attributes(card);
		for (int i = 0; i < m_lbBefore.Length; i++)
		{
			m_lbBefore[i].text = v[i].ToString();
		}
	}

	public void InitInMainShowView(Database.Card before, Database.Card after)
	{
		InitBefore(before);
		int[] v = Attributes(after);
		for (int i = 0; i < m_lbAfter.Length; i++)
		{
			m_lbAfter[i].text = v[i].ToString();
		}
	}
}
