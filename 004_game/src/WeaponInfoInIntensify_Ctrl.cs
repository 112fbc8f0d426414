/*
 * Shows a weapon's detail popup: stats, name, icon, level against its cap, a star row, a grid of
 * specialty buttons, and a tooltip for one specialty. Init fills it from a card. InitNeedColor
 * also compares each stat with an earlier weapon, colouring rises green and falls red with NGUI
 * colour tags. Specialty buttons call back into OpenSpecDetail, and CloseMyself closes an open
 * tooltip before it closes the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class WeaponInfoInIntensify_Ctrl : MonoBehaviour
{
    public UILabel m_lbHp;
    public UILabel m_lbAttack;
    public UILabel m_lbDefence;
    public UILabel m_lbSpecAttack;
    public UILabel m_lbSpecDefence;
    public UILabel m_lbWeaponName;
    public UISprite m_sprWeaponIcon;
    public UILabel m_lbStar;
    public UILabel m_lbLevel;

    public List<CardSpecial_Ctrl> m_specList = new List<CardSpecial_Ctrl>();

    /// <summary>
    /// Not set by the weapon overload of Init; when it is null, OpenSpecDetail reads the
    /// character's advanced weapon instead.
    /// </summary>
    public Database.Card card;

    public Database.Weapon weapon;
    public UIGrid m_specGrid;
    BaseUI m_baseui;

    public GameObject m_objDetailTooltip;
    public UILabel m_lbSpecNameDetail;
    public UILabel m_lbSpecDescDetail;
    /// <summary>
    /// True while the specialty tooltip is open; it decides what CloseMyself closes.
    /// </summary>
    bool m_isOpenDesc;

    string strRed = "[ff0000]";
    string strGreen = "[00ff00]";

    public void Init(Database.Card _card, BaseUI ui)
    {
        card = _card;
        m_baseui = ui;
        Init(card.weapon, ui, false, null);
    }

    public void InitNeedColor(Database.Card _weaponCard, BaseUI ui, Database.Weapon _beforeWeapon)
    {
        card = _weaponCard;
        m_baseui = ui;
        Init(_weaponCard.weapon, ui, true, _beforeWeapon);
    }

    /// <summary>
    /// For example, 120 after 100 shows "[00ff00]120", 80 shows "[ff0000]80", and an equal value
    /// shows plain text.
    /// </summary>
    public void setColor(int beforeNum, int afterNum, ref UILabel _lbNum)
    {

        if (afterNum > beforeNum)
        {
            _lbNum.text = strGreen + afterNum.ToString();
        }
        else if (afterNum < beforeNum)
        {
            _lbNum.text = strRed + afterNum.ToString();
        }
        else
        {
            _lbNum.text = afterNum.ToString();
        }
    }

    public void Init(Database.Weapon _weapon, BaseUI ui, bool _isShowColor, Database.Weapon _beforeWeapon)
    {
        weapon = _weapon;

        if (_isShowColor)
        {
            Database.Weapon tempWeapon = _beforeWeapon;
            // With colouring requested but no earlier weapon, the five stat labels keep their
            // previous text.
            if (tempWeapon != null)
            {
                setColor(tempWeapon.hp, weapon.hp, ref m_lbHp);
                setColor(tempWeapon.attack, weapon.attack, ref m_lbAttack);
                setColor(tempWeapon.defence, weapon.defence, ref m_lbDefence);
                setColor(tempWeapon.nirvana, weapon.nirvana, ref m_lbSpecAttack);
                setColor(tempWeapon.protection, weapon.protection, ref m_lbSpecDefence);

            }
        }
        else
        {
            m_lbHp.text = weapon.hp.ToString();
            m_lbAttack.text = weapon.attack.ToString();
            m_lbDefence.text = weapon.defence.ToString();
            m_lbSpecAttack.text = weapon.nirvana.ToString();
            m_lbSpecDefence.text = weapon.protection.ToString();
        }

        m_lbWeaponName.text = weapon.template.name;

        m_sprWeaponIcon.spriteName = "ui_wepaon_mark" + weapon.template.type.ToString();
        m_lbLevel.text = weapon.level.ToString() + "/" + weapon.getCardLimitRank().ToString();

        //星星显示
        string sCurrStar = "star";
        string sDark = "darkstar";
        string strStar = string.Empty;
        int i = 0;
        // Adds one "star" per template star while tracking the last index in i, then pads with
        // "darkstar" up to index 4. For example, 3 stars gives three "star" and two "darkstar".
        // With 0 stars, i stays 0 and four "darkstar" are added.
        for (int s = 0; s < weapon.template.star; ++s)
        {
            i = s;
            strStar += sCurrStar;
        }

        for (i = i + 1; i < 5; ++i)
        {
            strStar += sDark;
        }
        m_lbStar.text = strStar;

        int num = 0;
        // A specialty shows as unlocked once the weapon level reaches its weapon_unlock_level,
        // otherwise as locked. num ends as the number of specialties handled.
        for (int i2 = 0; i2 < weapon.m_weaponSpecialityList.Count; ++i2)
        {
            num = i2 + 1;
            Database.CardSpecs.SpecData sd = weapon.m_weaponSpecialityList[i2];

            if (sd.m_spec != null)
            {
                if (weapon.level >= sd.m_spec.weapon_unlock_level)
                {
                    m_specList[i2].Init(CardSpecial_Ctrl.ButtonState.kHaveSpec, sd.m_spec,
                           CardSpecial_Ctrl.SpecType.kWeapon, i2);
                }
                else
                {
                    m_specList[i2].Init(CardSpecial_Ctrl.ButtonState.kLockSpec, sd.m_spec,
                          CardSpecial_Ctrl.SpecType.kWeapon, i2);
                }

                m_specList[i2].SetDelMyself(OpenSpecDetail);
            }
            else
            {
                m_specList[i2].Init(CardSpecial_Ctrl.ButtonState.kNothing, null);
            }
        }

        // Clears the remaining buttons up to index 5, so m_specList needs at least six entries.
        for (; num < 6; ++num)
        {
            m_specList[num].Init(CardSpecial_Ctrl.ButtonState.kNothing, null);
        }

        m_specGrid.Reposition();
    }

    public void OpenMyself()
    {
        gameObject.SetActive(true);
        // Rewinds and then plays every tween under the popup, so the opening effect restarts each
        // time.
        gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    public void CloseMyself()
    {
        if (m_isOpenDesc)
        {
            CloseSpecDetail();
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    public void OpenSpecDetail(int specIndex, CardSpecial_Ctrl.SpecType specType)
    {
        Database._speciality sp;
        if (card == null)
        {
            // Without a card, the specialty comes from the character's weapon at
            // weapon_advanced_id. An index past the list leaves the tooltip closed.
            Database.Weapon tempWeapon = Global.character_.weapons[Global.character_.weapon_advanced_id];
            if (tempWeapon.m_weaponSpecialityList.Count <= specIndex)
            {
                return;
            }
            sp = tempWeapon.m_weaponSpecialityList[specIndex].m_spec;
        }
        else
        {
            if (card.weapon.m_weaponSpecialityList.Count <= specIndex)
            {
                return;
            }
            sp = card.weapon.m_weaponSpecialityList[specIndex].m_spec;
        }

        m_objDetailTooltip.SetActive(true);
        m_objDetailTooltip.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_objDetailTooltip.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);

        m_lbSpecNameDetail.text = sp.name;
        m_lbSpecDescDetail.text = sp.desc;

        m_isOpenDesc = true;
    }

    public void CloseSpecDetail()
    {
        m_objDetailTooltip.SetActive(false);
        m_lbSpecNameDetail.text = string.Empty;
        m_lbSpecDescDetail.text = string.Empty;
        m_isOpenDesc = false;
    }
}
