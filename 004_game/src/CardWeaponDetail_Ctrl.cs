/*
 * Fills a weapon detail panel for one card and one weapon slot. InitImprove records the card and
 * slot. For a slot that holds a weapon it calls initWeapon, and for an empty slot it calls
 * initCondition to show the unlock requirements; cards of template type 7 show their single weapon
 * instead. initWeapon writes the weapon's name, icon, stars, level, experience and stat labels,
 * and for role cards with several slots it adds the summed share of the other slots' stats. The
 * unlock and equip buttons only forward to static delegates set by the owner, passing the card id
 * and slot id stored by InitImprove, so InitImprove must run first.
 */
using System;
using System.Collections.Generic;
using UnityStandardAssets.ImageEffects;
using UnityEngine;

public class CardWeaponDetail_Ctrl : BaseItem
{
    /// <summary>
    /// The three unlock-resource lists are read by the same index, one entry per unlock resource of
    /// the slot template, so each must hold at least as many entries as the template has resources.
    /// </summary>
    public List<GameObject> m_objUnlockResources = new List<GameObject>();
    public List<UILabel> m_lbUnlockResources = new List<UILabel>();
    public List<UITexture> m_texUnlockResources = new List<UITexture>();

    public List<GameObject> m_objWeaponSlots = new List<GameObject>();
    [HideInInspector]
    public Dictionary<uint, CardWeaponSlotImprove_Ctrl> m_dicWeaponSlotImproveCtrl = new Dictionary<uint, CardWeaponSlotImprove_Ctrl>();

    /// <summary>
    /// Set by InitImprove; initWeapon and initCondition both read it, so it must be set before
    /// either runs.
    /// </summary>
    public Database.Card m_card;
    public uint m_curSlotid;

    public UIScrollView m_scrollView;

    public GameObject m_objWeaponMain;
    public UILabel m_lbWeaponHp;
    public UILabel m_lbWeaponAttack;
    public UILabel m_lbWeaponDefence;
    public UILabel m_lbWeaponNirvana;
    public UILabel m_lbWeaponProtect;

    public GameObject m_objWeaponMainWithSub;
    public UILabel m_lbWeaponHp2;
    public UILabel m_lbWeaponAttack2;
    public UILabel m_lbWeaponDefence2;
    public UILabel m_lbWeaponNirvana2;
    public UILabel m_lbWeaponProtect2;

    public GameObject m_objWeaponSub;
    public UILabel m_lbSubWeaponHp;
    public UILabel m_lbSubWeaponAttack;
    public UILabel m_lbSubWeaponDefence;
    public UILabel m_lbSubWeaponNirvana;
    public UILabel m_lbSubWeaponProtect;

    public UILabel m_lbStar;
    public UILabel m_lbName;
    public UISprite m_sprWeaponIcon;
    public UILabel m_lbLevel;
    public UILabel m_lbNeedExp;
    public UIProgressBar m_proExp;

    public GameObject m_objWeaponSpec;
    public UILabel m_lbType;
    public UILabel m_lbWeaponDesc;
    public UISprite m_sprWeaponDescDI;

    public GameObject m_objWeapon;
    public UIButton m_btnWeaponEquip;
    public UISprite m_sprMainWeapon;

    public GameObject m_objWeaponSlot;
    public UILabel m_lbRequiredLevel;
    public UILabel m_lbRequiredStarAndAdvanced;
    public UISprite m_sprWeaponUnlockLocked;

    public UITable m_weaponTable;

    /// <summary>
    /// Static, so one handler is shared by every instance of this panel, and each set call replaces
    /// the previous one.
    /// </summary>
    public static delWeaponSlotUnlock delegateWeaponSlotUnlock = null;
    public delegate void delWeaponSlotUnlock();
    public static delWeaponSlotEquip delegateWeaponSlotEquip = null;
    public delegate void delWeaponSlotEquip(UInt32 cardid, UInt32 slotid);


    /// <summary>
    /// Stores the card and slot, then picks the view. For template type 1, a slot present in
    /// m_weaponSlots shows its weapon, with the equip button shown only when the slot is not the
    /// card's active slot and the main-weapon mark only when it is; a missing slot shows its unlock
    /// conditions instead. Template type 7 shows card.weapon, and any other type changes nothing.
    /// </summary>
    public void InitImprove(Database.Card _card, uint _slotid)
    {
        m_card = _card;
        m_curSlotid = _slotid;

        if (m_card.template.type == 1)
        {
            if (m_card.m_weaponSlots.ContainsKey(m_curSlotid))
            {
                m_objWeapon.SetActive(true);
                m_objWeaponSlot.SetActive(false);
                initWeapon(m_card.m_weaponSlots[m_curSlotid].m_weapon);

                m_btnWeaponEquip.gameObject.SetActive(m_card.active_weapon_slot != m_curSlotid);
                m_sprMainWeapon.gameObject.SetActive(m_card.active_weapon_slot == m_curSlotid);
            }
            else
            {
                m_objWeapon.SetActive(false);
                m_objWeaponSlot.SetActive(true);
                initCondition();
            }
        }else if (m_card.template.type == 7)
        {
            initWeapon(m_card.weapon);
        }
    }

    /// <summary>
    /// Each label is written only when it is assigned, and null ones are skipped, so one method
    /// serves layouts that lack some labels.
    /// </summary>
    public void initWeapon(Database.Weapon weapon)
    {
        if ((weapon != null) && (m_lbName != null))
        {
            m_lbName.text = weapon.template.name;
        }

        if (m_sprWeaponIcon != null)
        {
            // The sprite name is built from the template type, e.g. type 3 selects
            // "ui_weapon_mark3".
            m_sprWeaponIcon.spriteName = "ui_weapon_mark" + weapon.template.type;
        }

        if (m_lbStar != null)
        {
            m_lbStar.text = string.Empty;
            // Appends the text "star" once per template star, e.g. 3 stars gives "starstarstar".
            for (int i = 0; i < (int)weapon.template.star; ++i)
            {
                m_lbStar.text += "star";
            }
        }

        if (m_lbLevel != null)
        {
            // Shows the current level over the limit from getCardLimitRank, e.g. "12/40".
            m_lbLevel.text = weapon.level.ToString() + "/" + weapon.getCardLimitRank().ToString();
        }

        if (m_lbType != null)
        {
            m_lbType.text = weapon.weapon_type.name;
        }

        if (m_lbWeaponDesc != null)
        {
            m_lbWeaponDesc.text = weapon.template.desc;
        }

        if (m_sprWeaponDescDI != null)
        {
            // The backdrop is 82 high for descriptions under 72 and 10 taller than the text
            // otherwise, e.g. a description 100 high gives 110.
            int tempHeight = 0;
            if (m_lbWeaponDesc.height < 72)
            {
                tempHeight = 82;
            }
            else
            {
                tempHeight = m_lbWeaponDesc.height + 10;
            }

            m_sprWeaponDescDI.SetDimensions(m_sprWeaponDescDI.width, tempHeight);
        }

        int nWeaponNextEXP = weapon.getWeaponNextEXP();

        if (m_lbNeedExp != null)
        {
            // Shows the experience still needed, next-level value minus current exp, appended to
            // text 64; e.g. 20 and 5 give 15.
            m_lbNeedExp.text = Global.getText(64) + (nWeaponNextEXP - weapon.exp).ToString(); ;
        }

        if (m_proExp != null)
        {
            // The experience within the level is divided by the next-level experience value, e.g.
            // exp 5 with next EXP 20 gives 0.25. A next EXP of 0 gives infinity or NaN as the float
            // result, not an exception.
            float val = (float)weapon.exp / nWeaponNextEXP;
            m_proExp.value = val;
        }
        string strOne = "+";

        // Only role cards switch between the single-weapon and with-sub stat layouts; other cards
        // keep whatever layout is already active.
        if (m_card.isRoleType())
        {
            if (m_card.m_weaponSlots.Count > 1)
            {
                m_objWeaponMain.SetActive(false);
                m_objWeaponSub.SetActive(true);
                m_objWeaponMainWithSub.SetActive(true);

                int nHp = 0;
                int nAttack = 0;
                int nDefence = 0;
                int nNirvana = 0;
                int nProtect = 0;
                // Sums a tenth of each other slot's stats with integer division and skips the
                // shown slot, e.g. two other weapons with hp 95 and 40 give 9 + 4 = +13.
                foreach (Database.CardWeaponSlot cws in m_card.m_weaponSlots.Values)
                {
                    if (cws.idweapon_slot_template != m_curSlotid)
                    {
                        nHp += cws.m_weapon.hp / 10;
                        nAttack += cws.m_weapon.attack / 10;
                        nDefence += cws.m_weapon.defence / 10;
                        nNirvana += cws.m_weapon.nirvana / 10;
                        nProtect += cws.m_weapon.protection / 10;
                    }
                }
                m_lbSubWeaponHp.text = strOne + nHp.ToString();
                m_lbSubWeaponAttack.text = strOne + nAttack.ToString();
                m_lbSubWeaponDefence.text = strOne + nDefence.ToString();
                m_lbSubWeaponNirvana.text = strOne + nNirvana.ToString();
                m_lbSubWeaponProtect.text = strOne + nProtect.ToString();
            }
            else
            {
                m_objWeaponMain.SetActive(true);
                m_objWeaponSub.SetActive(false);
                m_objWeaponMainWithSub.SetActive(false);
            }
        }

        // The shown weapon's full stats go to both label sets, so they appear whichever layout is
        // active.
        if (m_lbWeaponHp != null)
        {
            m_lbWeaponHp.text = strOne + weapon.hp.ToString();
        }

        if (m_lbWeaponAttack != null)
        {
            m_lbWeaponAttack.text = strOne + weapon.attack.ToString();
        }
        
        if (m_lbWeaponDefence != null)
        {
            m_lbWeaponDefence.text = strOne + weapon.defence.ToString();
        }

        if (m_lbWeaponNirvana != null)
        {
            m_lbWeaponNirvana.text = strOne + weapon.nirvana.ToString();
        }

        if (m_lbWeaponProtect != null)
        {
            m_lbWeaponProtect.text = strOne + weapon.protection.ToString();
        }

        if (m_lbWeaponHp2 != null)
        {
            m_lbWeaponHp2.text = strOne + weapon.hp.ToString();
        }

        if (m_lbWeaponAttack2 != null)
        {
            m_lbWeaponAttack2.text = strOne + weapon.attack.ToString();
        }

        if (m_lbWeaponDefence2 != null)
        {
            m_lbWeaponDefence2.text = strOne + weapon.defence.ToString();
        }

        if (m_lbWeaponNirvana2 != null)
        {
            m_lbWeaponNirvana2.text = strOne + weapon.nirvana.ToString();
        }

        if (m_lbWeaponProtect2 != null)
        {
            m_lbWeaponProtect2.text = strOne + weapon.protection.ToString();
        }

        // The spec panel is hidden every time a weapon is shown.
        m_objWeaponSpec.SetActive(false);
    }

    /// <summary>
    /// Shows the current slot's unlock requirements from its weapon_slot_template and whether the
    /// card meets them. All resource rows are hidden first and then one is re-enabled per template
    /// resource, so rows left over from a slot with more resources do not stay visible.
    /// </summary>
    public void initCondition()
    {
        foreach(GameObject obj in m_objUnlockResources)
        {
            obj.SetActive(false);
        }

        Database._weapon_slot_template tempWeaponSlotTemplate = (Global.getTemplate("weapon_slot_template", m_curSlotid) as Database._weapon_slot_template);

        //条件不满足颜色 暗红
        string colorBeg = "[ff6666]";
        //恢复颜色 白
        string colorEnd = "[ffffff]";

        // These defaults are shown when no template is found for the slot id.
        string strStar = "0";
        string strAdvanced = "0";
        string strLevel = "0";

        if (tempWeaponSlotTemplate != null)
        {
            strStar = tempWeaponSlotTemplate.unlock_card_star.ToString();
            strAdvanced = "+" + tempWeaponSlotTemplate.unlock_card_advanced.ToString();
            strLevel = tempWeaponSlotTemplate.unlock_card_level.ToString();

            for (int i = 0; i < tempWeaponSlotTemplate.m_weapon_slot_unlock_resources.Count; ++i)
            {
                m_objUnlockResources[i].SetActive(true);

                m_lbUnlockResources[i].text = tempWeaponSlotTemplate.m_weapon_slot_unlock_resources[i].param1.ToString();

                // checkBonus decides for each resource whether the character holds the amount in
                // param1: white means enough, and the reddish tint matches colorBeg.
                if (Global.character_.checkBonus((byte)tempWeaponSlotTemplate.m_weapon_slot_unlock_resources[i].treasure_type, tempWeaponSlotTemplate.m_weapon_slot_unlock_resources[i].param0, tempWeaponSlotTemplate.m_weapon_slot_unlock_resources[i].param1))
                {
                    m_lbUnlockResources[i].color = new Color(1.0f,1.0f,1.0f);
                }
                else
                {
                    m_lbUnlockResources[i].color = new Color(1.0f, 0.4f, 0.4f);
                }
            }

            if (m_card != null)
            {
                // Level, star and advanced values are tinted only when the card falls short of
                // each requirement.
                if (m_card.level < tempWeaponSlotTemplate.unlock_card_level)
                {
                    strLevel = colorBeg + strLevel;
                }
                //星级判断
                if (m_card.star < tempWeaponSlotTemplate.unlock_card_star)
                {
                    strStar = colorBeg + strStar + colorEnd;
                }

                //进阶判断
                if (m_card.advanced < tempWeaponSlotTemplate.unlock_card_advanced && m_card.star <= tempWeaponSlotTemplate.unlock_card_star)
                {
                    strAdvanced = colorBeg + strAdvanced + colorEnd;
                }
            }
        }

        // Both labels come from format texts 865 and 866 filled with the values, which may be
        // tinted.
        m_lbRequiredStarAndAdvanced.text = Global.formatText(865, strStar, strAdvanced);
        m_lbRequiredLevel.text = Global.formatText(866, strLevel);

        // The lock sprite is hidden only when both the card-level conditions and the resource
        // check pass for this slot.
        if (m_card.canWeaponSlotUnlock(m_curSlotid) && m_card.checkWeaponSlotUnlockResource(m_curSlotid))
        {
            m_sprWeaponUnlockLocked.gameObject.SetActive(false);
        }
        else
        {
            m_sprWeaponUnlockLocked.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Plain float division, e.g. 1 and 4 give 0.25; a num2 of 0 gives infinity or NaN rather than
    /// an exception.
    /// </summary>
    public static float calculateRatio(int num1, int num2)
    {
        float num = (float)num1 / (float)num2;
        return num;
    }

    public void ShowHelpMessage()
    {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(886), Global.getText(887));
    }

    /// <summary>
    /// 设为主武器
    /// </summary>
    public void onSetMain()
    {
        // Only switches the visuals to the main-weapon state; m_card.active_weapon_slot is not
        // changed here.
        m_btnWeaponEquip.gameObject.SetActive(false);
        m_sprMainWeapon.gameObject.SetActive(true);
    }


    public void setweaponSlotUnlock(delWeaponSlotUnlock func)
    {
        delegateWeaponSlotUnlock = func;
    }

    public void weaponSlotUnlock()
    {
        // Does nothing until setweaponSlotUnlock has stored a handler.
        if (delegateWeaponSlotUnlock != null)
        {
            //发送武器槽解锁消息
            delegateWeaponSlotUnlock();
        }
    }

    public void setWeaponSlotEquip(delWeaponSlotEquip func)
    {
        delegateWeaponSlotEquip = func;
    }

    public void weaponSlotEquip()
    {
        // Passes the card id and slot stored by InitImprove to the handler set through
        // setWeaponSlotEquip.
        if (delegateWeaponSlotEquip != null)
        {
            //发送武器槽装备消息
            delegateWeaponSlotEquip(m_card.id, m_curSlotid);
        }
    }
}
