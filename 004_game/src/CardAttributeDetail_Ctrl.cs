/*
 * Fills an attribute breakdown panel for one card, with five stat slots per source, each written
 * as "+value" to its own label. The sources are the card itself, weapons, awakening, gems, honor
 * crowns, strategies and collection. The "all" row adds the card, weapon, strategy, awaken, gem
 * and honor values per slot; collection is shown on its own row and is not part of that total. The
 * awaken, gem and honor sections each use the card's buddy data when any buddy value is nonzero,
 * and otherwise fall back to the card's own setup. getGemValue resolves a gem either by template
 * id or by owned gem id.
 */
using UnityEngine;

public class CardAttributeDetail_Ctrl : Base_ctrl {
    public GameObject m_objAwakenView;

    public GameObject m_objStrategyValues;
    public UITable m_table;
    public UILabel[] m_lbAllValues = new UILabel[5];
    public UILabel[] m_lbCollectionValues = new UILabel[5];
    /// <summary>
    /// Only two labels, because the card contributes HP and attack only; its other three slots stay
    /// 0 in the totals.
    /// </summary>
    public UILabel[] m_lbCardValues = new UILabel[2];
    public UILabel[] m_lbWeaponValues = new UILabel[5];
    public UILabel[] m_lbStrategyValues = new UILabel[5];
    public UILabel[] m_lbGemValues = new UILabel[5];
    public UILabel[] m_lbHonorValues = new UILabel[5];
    public UILabel[] m_lbAwakenValues = new UILabel[5];
    public void init(Database.Card card)
    {
        int[] cardValues = new int[5];
        int[] weaponValues = new int[5];
        int[] strategyValues = new int[5];
        int[] collectionValues = new int[5];
        int[] gemValues = new int[5];
        int[] awakenValues = new int[5];
        uint[] honorValues = new uint[5];
        cardValues[0] = card.hp;
        cardValues[1] = card.attack;
        for (int i = 0; i < 2; i++)
        {
            m_lbCardValues[i].text = "+" + cardValues[i].ToString();
        }
        weaponValues[0] = card.weapon.hp;
        weaponValues[1] = card.weapon.attack;
        weaponValues[2] = card.weapon.defence;
        weaponValues[3] = card.weapon.nirvana;
        weaponValues[4] = card.weapon.protection;
        // Weapons in slots other than the active one add a tenth of their stats with integer
        // division, so a spare weapon with 95 attack adds 9.
        foreach (var k in card.m_weaponSlots.Values)
        {
            if (k.idweapon_slot_template != card.active_weapon_slot)
            {
                weaponValues[0] += k.m_weapon.hp / 10;
                weaponValues[1] += k.m_weapon.attack / 10;
                weaponValues[2] += k.m_weapon.defence / 10;
                weaponValues[3] += k.m_weapon.nirvana / 10;
                weaponValues[4] += k.m_weapon.protection / 10;
            }
        }
        for (int i = 0; i < 5; i++)
        {
            m_lbWeaponValues[i].text = "+" + weaponValues[i].ToString();
        }

        // Nonzero buddy awaken values take precedence over the rank boost. If all five are zero,
        // the GetCurBoost result is used, and if that is not an _awaken_rankup_boost the slots
        // stay 0.
        if (card.cardAwakenData.buddyHp != 0 || card.cardAwakenData.buddyAttack != 0 || card.cardAwakenData.buddyDefence != 0 || card.cardAwakenData.buddyNirvana != 0 || card.cardAwakenData.buddyProtectio != 0)
        {
            awakenValues[0] = card.cardAwakenData.buddyHp;
            awakenValues[1] = card.cardAwakenData.buddyAttack;
            awakenValues[2] = card.cardAwakenData.buddyDefence;
            awakenValues[3] = card.cardAwakenData.buddyNirvana;
            awakenValues[4] = card.cardAwakenData.buddyProtectio;
        }
        else
        {
            Database._awaken_rankup_boost temp_boost = card.cardAwakenData.GetCurBoost() as Database._awaken_rankup_boost;
            if (temp_boost != null)
            {
                awakenValues[0] = (int)temp_boost.hp_boost;
                awakenValues[1] = (int)temp_boost.attack_boost;
                awakenValues[2] = (int)temp_boost.defence_boost;
                awakenValues[3] = (int)temp_boost.nirvana_boost;
                awakenValues[4] = (int)temp_boost.protection_boost;
            }
        }

        for (int i = 0; i < 5; i++)
        {
            m_lbAwakenValues[i].text = "+" + awakenValues[i].ToString();
        }

        m_objAwakenView.SetActive(card.cardAwakenData.isHaveCardAwakenTemplate());

        bool isBuddy = false;
        // Any nonzero buddy gem id switches the whole gem row to template lookups by those ids.
        // Otherwise the card's socket ids are looked up among the player's gems.
        for (int i = 0; i < card.buddy_gem_template_ids.Length; i++)
        {
            if (card.buddy_gem_template_ids[i] != 0)
                isBuddy = true;
        }
        if (isBuddy)
        {
            for (int i = 0; i < 5; i++)
            {
                gemValues[i] = getGemValue(true, card.buddy_gem_template_ids[i]);
            }
        }
        else
        {
            gemValues[0] = getGemValue(false, card.gem_hp);
            gemValues[1] = getGemValue(false, card.gem_attack);
            gemValues[2] = getGemValue(false, card.gem_defence);
            gemValues[3] = getGemValue(false, card.gem_nirvana);
            gemValues[4] = getGemValue(false, card.gem_protection);
        }
        for (int i = 0; i < 5; i++)
        {
            m_lbGemValues[i].text = "+" + gemValues[i].ToString();
        }

        isBuddy = false;
        // Same choice as for gems: any nonzero buddy honor boost uses all five buddy boosts
        // directly, and otherwise the card's own crown is used.
        for (int i = 0; i < card.buddy_honor_boosts.Length; i++)
        {
            if (card.buddy_honor_boosts[i] != 0)
                isBuddy = true;
        }
        if (isBuddy)
        {
            for (int i = 0; i < 5; i++)
            {
                honorValues[i] = card.buddy_honor_boosts[i];
            }
        }
        else
        {
            // A crown id of 0 skips the lookup and leaves every honor slot at 0.
            if (card.honor_crown_id != 0)
            {
                Database.HonorCrown crown = Global.character_.honor_crowns[card.honor_crown_id];
                if ((crown != null))
                {
                    honorValues[0] = crown.hp_boost;
                    honorValues[1] = crown.attack_boost;
                    honorValues[2] = crown.defence_boost;
                    honorValues[3] = crown.nirvana_boost;
                    honorValues[4] = crown.protection_boost;
                }
            }

        }
        for (int i = 0; i < 5; i++)
        {
            m_lbHonorValues[i].text = "+" + honorValues[i].ToString();
        }



        // Only strategies with kActive status count; the current attribute for each one's strategy
        // id is summed into the five slots.
        foreach (Database.Card.StrategyData data in card.m_strategyDataDic.Values)
        {
            if (data.m_status == Database.Card.StrategyData.StrategyStatus.kActive)
            {
                Database._strategy_attribute attribute
                        = Global.character_.getStrategyCurAttribute(data.m_strategy.id);
                if (attribute != null)
                {
                    strategyValues[0] += attribute.max_hp;
                    strategyValues[1] += attribute.attack;
                    strategyValues[2] += attribute.defence;
                    strategyValues[3] += attribute.finisher_attack;
                    strategyValues[4] += attribute.finisher_defence;
                }
            }
        }
        int total_strategy = 0;
        for (int i = 0; i < 5; i++)
        {
            m_lbStrategyValues[i].text = "+" + strategyValues[i].ToString();
            total_strategy = total_strategy + strategyValues[i];

        }
        // The strategy row is hidden unless its five values add up to more than 0.
        if (total_strategy > 0)
            m_objStrategyValues.SetActive(true);
        else
            m_objStrategyValues.SetActive(false);
        for (int i = 0; i < 5; i++)
        {
            // Adding the uint honor value turns the int sum into a long before ToString. For
            // example, 100 + 20 + 0 + 5 + 10 + 3 shows "+138".
            m_lbAllValues[i].text = "+" + (cardValues[i] + weaponValues[i] + strategyValues[i] + awakenValues[i] + gemValues[i] + honorValues[i]).ToString();
        }


        //统御部分
        int total_collection = 0;
        for (int i = 0; i < 5; i++)
        {
            // Each collection slot adds entry 0 of collection_function_datas to the entry at the
            // card template's function minus 1. Function 3 reads entries 0 and 2, while function 1
            // counts entry 0 twice.
            collectionValues[i] = Global.character_.collection_function_datas[0].values[i];
            collectionValues[i] += Global.character_.collection_function_datas[card.template.function - 1].values[i];
            m_lbCollectionValues[i].text = "+" + collectionValues[i].ToString();
            total_collection += collectionValues[i];
        }

        // Runs last, so the table lays out again after the awaken and strategy rows may have been
        // shown or hidden.
        m_table.Reposition();
    }
    /// <summary>
    /// Returns the gem's effect value, or 0 when nothing resolves. When isTemlpate is true, id is a
    /// gem_template id; otherwise it is an owned gem id, and an id of 0 returns 0 at once.
    /// </summary>
    public static int getGemValue(bool isTemlpate, uint id)
    {
        if (isTemlpate)
        {
            Database._gem_template gem = Global.getTemplate("gem_template", id) as Database._gem_template;
            if ((gem != null))
            {
                return gem.effect_val;
            }
        }
        else
        {
            if (id == 0) return 0;
            Database.Gem gem = Global.character_.gems[id];
            if ((gem != null))
            {
                return gem.template.effect_val;
            }
        }
        return 0;
    }
}
