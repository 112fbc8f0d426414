/*
 * Shows one strategy's attributes at a given rank: name, icon, rank text, a lock when the
 * character lacks the strategy, up to three attribute rows and a speciality line. Rows active at
 * the rank come from the character's effect list in green. When m_isShowUnlockAttribute is set,
 * the remaining slots list effects not yet reached, in grey with their unlock rank. init sets
 * everything, while changeRank only swaps the rank and rebuilds the rows through initEffect. Both
 * unlock helpers read the template's per-rank attribute list and keep the lowest qualifying rank.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

/// <summary>
/// 策略加成属性的每条详细信息
/// </summary>
public class StrategyAttributeDetail_Ctrl : BaseItem {
    public uint m_strategyId;
    public uint m_rank;
    /// <summary>
    /// When false, the lock sprite, locked rows and locked speciality all stay hidden, so only what
    /// applies at m_rank is shown.
    /// </summary>
    public bool m_isShowUnlockAttribute;

    public UITexture m_texIcon;
    public UILabel m_lbName;
    public UILabel m_lbRank;
    public UISprite m_sprLock;

    public UILabel m_lbSpecDesc;
    public UILabel m_lbSpecUnlock;

    public GameObject[] m_objAttributes;
    public UILabel[] m_lbAttributes;
    public UILabel[] m_lbUnlockLevels;

    /// <summary>
    /// The icon comes from the caller. The icon and name are set only when the strategy template is
    /// found.
    /// </summary>
    public void init(uint strategyid, uint rank, Texture strategyicon, bool isShowUnlockAttribute) {
        m_strategyId = strategyid;
        m_rank = rank;
        m_isShowUnlockAttribute = isShowUnlockAttribute;

        _strategy_template tmpStrategyTemplate = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
        if (tmpStrategyTemplate != null) {
            m_lbName.text = tmpStrategyTemplate.name;
            m_texIcon.mainTexture = strategyicon;
        }

        m_lbRank.text = Global.formatText(644, m_rank);

        // The lock shows only when unlock info is wanted and the character has no entry for this
        // strategy.
        if (m_isShowUnlockAttribute) {
            if (Global.character_.strategys.ContainsKey(m_strategyId)) {
                m_sprLock.gameObject.SetActive(false);
            } else {
                m_sprLock.gameObject.SetActive(true);
            }
        } else {
            m_sprLock.gameObject.SetActive(false);
        }

        initEffect();
    }

    public void changeRank(uint rank) {
        m_rank = rank;
        m_lbRank.text = Global.formatText(644, m_rank);

        initEffect();
    }

    /// <summary>
    /// Assumes three row slots in each of the three arrays. All slots are hidden first so rows from
    /// a previous rank do not linger.
    /// </summary>
    public void initEffect() {
        //清除当前界面
        for (int i = 0; i < 3; i++) {
            m_objAttributes[i].SetActive(false);
        }
        List<string> effectList = Global.character_.getStrategyAttributeEffectList(m_strategyId, m_rank);
        int tmpCount = 0;
        // tmpCount keeps counting past three. With four active effects the locked loop below
        // starts at 4 and adds nothing.
        for (; tmpCount < effectList.Count; tmpCount++) {
            if (tmpCount < 3) {
                m_objAttributes[tmpCount].SetActive(true);
                m_lbAttributes[tmpCount].text = effectList[tmpCount];
                m_lbAttributes[tmpCount].color = new Color(153f / 255f, 192f / 255f, 32f / 255f);
                m_lbUnlockLevels[tmpCount].gameObject.SetActive(false);
            }
        }

        if (m_isShowUnlockAttribute) {
            // Locked rows are placed after the active ones, in dictionary order. This index is
            // capped at 3 the way active rows are, so rows past the third slot are dropped.
            Dictionary<string, uint> unlockList = getStrategyAttributeEffectUnlockList();
            foreach (KeyValuePair<string, uint> temp in unlockList) {
                // The helper has already dropped entries at or below m_rank; this test also skips
                // any entry at rank 1.
                if (temp.Value > 1 && tmpCount < 3) {
                    m_objAttributes[tmpCount].SetActive(true);
                    m_lbAttributes[tmpCount].text = temp.Key;
                    m_lbAttributes[tmpCount].color = new Color(142f / 255f, 142f / 255f, 142f / 255f);

                    m_lbUnlockLevels[tmpCount].gameObject.SetActive(true);
                    // Format 47 fills in the rank at which the row unlocks.
                    m_lbUnlockLevels[tmpCount].text = Global.formatText(47, temp.Value);

                    tmpCount++;
                }
            }
        }

        // The speciality line depends on the attribute at this rank. A nonzero spec shows its
        // description in green. Otherwise, with unlock info wanted, the lowest-rank entry carrying
        // a spec is shown in grey with its rank. In every other case both labels are hidden.
        _strategy_attribute tmpStrartegyAttribute = Global.character_.getStrategyAttribute(m_strategyId, m_rank);
        // Cleared first so that a missing speciality template leaves the label empty instead of
        // showing the previous text.
        m_lbSpecDesc.text = string.Empty;
        if (tmpStrartegyAttribute != null) {
            if (tmpStrartegyAttribute.spec != 0) {
                _speciality tempSpecDesc = Global.getTemplate("speciality", tmpStrartegyAttribute.spec) as _speciality;
                m_lbSpecDesc.gameObject.SetActive(true);
                m_lbSpecDesc.color = new Color(153f / 255f, 192f / 255f, 32f / 255f);
                if (tempSpecDesc != null) {
                    m_lbSpecDesc.text = tempSpecDesc.desc;
                }
                m_lbSpecUnlock.gameObject.SetActive(false);
            } else {
                // The helper searches every rank in the template, not only ranks above m_rank.
                _strategy_attribute specUnlock = getStrategyAttributeSpecUnlock();
                if (specUnlock != null && m_isShowUnlockAttribute) {
                    m_lbSpecDesc.gameObject.SetActive(true);
                    m_lbSpecDesc.color = new Color(142f / 255f, 142f / 255f, 142f / 255f);
                    _speciality tempSpecDesc = Global.getTemplate("speciality", specUnlock.spec) as _speciality;
                    if (tempSpecDesc != null) {
                        m_lbSpecDesc.text = tempSpecDesc.desc;
                    }
                    m_lbSpecUnlock.gameObject.SetActive(true);
                    m_lbSpecUnlock.text = Global.formatText(47, specUnlock.rank);
                } else {
                    m_lbSpecDesc.gameObject.SetActive(false);
                    m_lbSpecUnlock.gameObject.SetActive(false);
                }
            }
        } else {
            m_lbSpecDesc.gameObject.SetActive(false);
            m_lbSpecUnlock.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Scans every attribute entry with a nonzero spec and returns the one with the lowest rank.
    /// For example, specs at ranks 5 and 3 return the rank-3 entry. On ties the first entry found
    /// is kept. Because minRank starts at 100 and the test is strict, a rank of 100 or more is
    /// never picked. Null comes back when nothing qualifies or the template is missing.
    /// </summary>
    public _strategy_attribute getStrategyAttributeSpecUnlock() {
        uint minRank = 100;
        _strategy_attribute tmpStrategyAttribute = null;
        _strategy_template tmpStrategyTemplate = Global.getTemplate("strategy_template", m_strategyId) as _strategy_template;
        if (tmpStrategyTemplate != null) {
            for (int i = 0; i < tmpStrategyTemplate.m_strategy_attributes.Count; i++) {
                if (tmpStrategyTemplate.m_strategy_attributes[i].spec != 0) {//如果有特殊效果则是达到该等级时显示
                    if (tmpStrategyTemplate.m_strategy_attributes[i].rank < minRank) {
                        minRank = tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        tmpStrategyAttribute = tmpStrategyTemplate.m_strategy_attributes[i];
                    }
                }
            }
        }

        return tmpStrategyAttribute;
    }

    /// <summary>
    /// Maps each stat's display text to the lowest rank whose entry has that stat nonzero, then
    /// drops stats whose lowest rank is at or below m_rank. Example: attack is nonzero at ranks 3
    /// and 2; with m_rank 1 the result is attack→2, and with m_rank 2 attack is removed.
    /// </summary>
    public Dictionary<string, uint> getStrategyAttributeEffectUnlockList() {
        Dictionary<string, uint> unlockLevelList = new Dictionary<string, uint>();
        _strategy_template tmpStrategyTemplate = Global.getTemplate("strategy_template", m_strategyId) as _strategy_template;
        if (tmpStrategyTemplate != null) {
            for (int i = 0; i < tmpStrategyTemplate.m_strategy_attributes.Count; i++) {
                _strategy_attribute tmpStrategyAttribute = tmpStrategyTemplate.m_strategy_attributes[i];
                {
                    if (tmpStrategyAttribute.attack != 0) {
                        string keyStr = Global.getText(645);
                        // The key is the localized stat text. Only a smaller rank overwrites an
                        // existing key, so the order of entries does not change the result.
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.defence != 0) {
                        string keyStr = Global.getText(646);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.max_hp != 0) {
                        string keyStr = Global.getText(647);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.finisher_attack != 0) {
                        string keyStr = Global.getText(648);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.finisher_defence != 0) {
                        string keyStr = Global.getText(649);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.attack_speed != 0) {
                        string keyStr = Global.getText(650);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.move_speed != 0) {
                        string keyStr = Global.getText(651);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.energy_per_second != 0) {
                        string keyStr = Global.getText(652);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.damage_addition_percent != 0) {
                        string keyStr = Global.getText(653);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.damage_reduction_percent != 0) {
                        string keyStr = Global.getText(654);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.critical_rate != 0) {
                        string keyStr = Global.getText(655);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.critical_damage_addition_percent != 0) {
                        string keyStr = Global.getText(656);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
                {
                    if (tmpStrategyAttribute.critical_damage_reduction_percent != 0) {
                        string keyStr = Global.getText(657);
                        if (!unlockLevelList.ContainsKey(keyStr) || (unlockLevelList.ContainsKey(keyStr) && tmpStrategyTemplate.m_strategy_attributes[i].rank < unlockLevelList[keyStr])) {
                            unlockLevelList[keyStr] = (uint)tmpStrategyTemplate.m_strategy_attributes[i].rank;
                        }
                    }
                }
            }

            // Keys are collected first, because removing from a Dictionary while enumerating it
            // throws.
            List<string> removeKeyList = new List<string>();
            foreach (KeyValuePair<string, uint> temp in unlockLevelList) {
                if (temp.Value <= m_rank) {
                    removeKeyList.Add(temp.Key);
                }
            }

            for (int i = 0; i < removeKeyList.Count; i++) {
                unlockLevelList.Remove(removeKeyList[i]);
            }
        }

        // The dictionary is empty when the template is missing.
        return unlockLevelList;
    }
}
