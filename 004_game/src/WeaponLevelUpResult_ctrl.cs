/*
 * Shows a weapon level-up result and then steps through newly unlocked specialities. Init fills
 * the previous stats from the weapon's current values and the new ones from getLevelUpData at the
 * final level. SetUnlockSpec supplies the speciality list, and Visable activates the panel and
 * restarts tween group 0. Each later Hide call shows the next speciality while any enabled entry
 * remains, and only then deactivates the panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class WeaponLevelUpResult_Ctrl : MonoBehaviour
{
	public UISprite m_sprWeaponIcon;
	public UILabel m_lbWeaponName;
	public UILabel m_lbWeaponStar;
	public UILabel m_lbPrevLevel;
	public UILabel m_lbNowLevel;
	public UILabel m_lbPrevHp;
	public UILabel m_lbNowHp;
	public UILabel m_lbPrevAttack;
	public UILabel m_lbNowAttack;
	public UILabel m_lbPrevDefence;
	public UILabel m_lbNowDefence;
	public UILabel m_lbPrevSpecAttack;
	public UILabel m_lbNowSpecAttack;
	public UILabel m_lbPrevSpecDefence;
	public UILabel m_lbNowSpecDefence;
	public UITexture m_texRen;
	public UITexture m_texRenBG;
	public GameObject m_objUnLockSkill;
	public GameObject m_objIntensufyData;
	
	public Database.Card card;
	public List<Database.CardSpecs.SpecData> m_specList = new List<Database.CardSpecs.SpecData>();
	public UILabel m_lbSpecName;
	public UILabel m_lbSpecDesc;

	public void Init(Database.Card _card,int finalLevel,Texture tex)
	{
		card = _card;

		m_sprWeaponIcon.spriteName = "ui_weapon_mark" + card.weapon.template.type.ToString();
		m_lbWeaponName.text = card.weapon.template.name;
		m_lbPrevHp.text = card.weapon.hp.ToString();
		m_lbPrevAttack.text = card.weapon.attack.ToString();
		m_lbPrevDefence.text = card.weapon.defence.ToString();
		m_lbPrevSpecAttack.text = card.weapon.nirvana.ToString();
		m_lbPrevSpecDefence.text = card.weapon.protection.ToString();
		
		m_lbNowHp.text = card.weapon.getLevelUpData(finalLevel,Database.Weapon.WeaponValue.kHp).ToString();
		m_lbNowAttack.text = card.weapon.getLevelUpData(finalLevel,Database.Weapon.WeaponValue.kAttack).ToString();
		m_lbNowDefence.text = card.weapon.getLevelUpData(finalLevel,Database.Weapon.WeaponValue.kDefence).ToString();
		m_lbNowSpecAttack.text = card.weapon.getLevelUpData(finalLevel,Database.Weapon.WeaponValue.kSpecAttack).ToString();
		m_lbNowSpecDefence.text = card.weapon.getLevelUpData(finalLevel,Database.Weapon.WeaponValue.kSpecDefence).ToString();

		m_lbPrevLevel.text = card.weapon.level.ToString();
		m_lbNowLevel.text = finalLevel.ToString();
		// The same texture feeds both the picture and its background.
		m_texRen.mainTexture = tex;
		m_texRenBG.mainTexture = tex;

		m_lbWeaponStar.text = string.Empty;
		for (int i=0; i<card.weapon.template.star; i++)
		{
			m_lbWeaponStar.text += "star"; 
		}

		m_objUnLockSkill.SetActive(false);
	}

	public void SetUnlockSpec(List<Database.CardSpecs.SpecData> tempSpecList)
	{
		// Stores the caller's list itself, not a copy, so the removals in ShowUnlockSpec also
		// shrink the caller's list.
		m_specList = tempSpecList;
	}

	public void Visable()
	{
		gameObject.SetActive(true);
		// Tweens are reset before group 0 plays, so each showing starts from the beginning.
		// DontRequireReceiver avoids errors when no child handles the message.
		gameObject.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
		gameObject.BroadcastMessage("PlayTweenGroup",0,SendMessageOptions.DontRequireReceiver);
	}

	public void Hide()
	{
		// While any entry is enabled, Hide swaps to the unlock view and returns without
		// deactivating the panel, so repeated Hide calls step through the list.
		if (isHaveEnable())
		{
			m_objUnLockSkill.SetActive(true);
			m_objIntensufyData.SetActive(false);
			ShowUnlockSpec();
			return;
		}
		// Restores the stats view, so the next showing starts from it.
		if (m_objUnLockSkill.activeSelf)
		{
			m_objUnLockSkill.SetActive(false);
			m_objIntensufyData.SetActive(true);
		}
		gameObject.SetActive(false);
	}

	public void ShowUnlockSpec()
	{
		// Displays and removes index 0, so each call advances the list by one entry before playing
		// tween group 2. Hide calls this only after isHaveEnable has found an enabled entry, so
		// the list is non-empty.
		Database._speciality _spec = m_specList[0].m_spec;
		m_lbSpecName.text = _spec.name;
		m_lbSpecDesc.text = _spec.desc;
		m_specList.RemoveAt(0);
		m_objUnLockSkill.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
		m_objUnLockSkill.BroadcastMessage("PlayTweenGroup",2,SendMessageOptions.DontRequireReceiver);
	}
	
	public bool isHaveEnable()
	{
		for (int i=0; i<m_specList.Count; i++)
		{
			if(m_specList[i].m_isEnable)
			{
				return true;
			}
		}
		return false;
	}
}
