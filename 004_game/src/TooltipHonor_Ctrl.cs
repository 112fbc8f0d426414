/*
 * Fills an honor crown tooltip: the boost values, up to five spec slots and a detail area for one
 * spec. For each spec group it shows the first spec with status 1, or the group's last spec when
 * none is active. InitAndColor runs Init and then marks in green the stats and spec levels that
 * rose compared with a previous crown. Each slot's callback is ShowSpecDesc, which rewrites the
 * shared detail labels.
 */
using UnityEngine;

public class TooltipHonor_Ctrl : MonoBehaviour
{
    public HonorBase_Ctrl m_honorBase = null;
    public UILabel m_lbHp = null;
    public UILabel m_lbAttack = null;
    public UILabel m_lbDefence = null;
    public UILabel m_lbNirvana = null;
    public UILabel m_lbProctaction = null;
    public UILabel m_lbSpecName = null;
    public UILabel m_lbLevel = null;
    public UILabel m_lbDsec = null;
    public Database.HonorCrown m_honor = null;
    public HonorSpecBase_Ctrl[] m_honorSpecs = new HonorSpecBase_Ctrl[5];
    public BaseUI m_ui = null;

    /// <summary>
    /// Must run before InitAndColor's coloring, which relies on the slots it fills.
    /// </summary>
    public void Init(Database.HonorCrown _honor, BaseUI _ui)
    {
        m_honor = _honor;
        m_ui = _ui;
        // Every slot gets ShowSpecDesc as its callback, so the detail labels show whichever spec
        // the slot passes in.
        for (int i = 0; i < m_honorSpecs.Length; ++i)
        {
            m_honorSpecs[i].SetDel(ShowSpecDesc);
        }
        Texture honorIcon = m_ui.LoadTexture("icon/face/" + m_honor.template.icon);
        if (m_honorBase != null)
        {
            m_honorBase.Init(honorIcon, m_honor, null, null);
        }

        m_lbHp.text = m_honor.hp_boost.ToString();
        m_lbAttack.text = m_honor.attack_boost.ToString();
        m_lbDefence.text = m_honor.defence_boost.ToString();
        m_lbNirvana.text = m_honor.nirvana_boost.ToString();
        m_lbProctaction.text = m_honor.protection_boost.ToString();

	    int index = 0;
        // Slots are filled in the dictionary's order, one group per slot.
        foreach (System.Collections.Generic.List<Database.HonorCrown.HonorCrownSpecData> specs in m_honor.m_dictHonorSpecData.Values)
        {
            bool haveActiveSpec = false;
            Database.HonorCrown.HonorCrownSpecData lastOpenSpec = null;
            for (int i = 0; i < specs.Count; ++i)
            {
                lastOpenSpec = specs[i];
                if (lastOpenSpec.status == 1)
                {
                    haveActiveSpec = true;
                    break;
                }
            }
            // If no spec in the group has status 1, the loop has already left lastOpenSpec on the
            // last item; this line sets it again explicitly.
            if (!haveActiveSpec)
            {
                lastOpenSpec = specs[specs.Count - 1];
            }
            Texture specIcon = m_ui.LoadTexture("icon/skill/" + lastOpenSpec.m_spec.tex_icon);
            m_honorSpecs[index].Init(lastOpenSpec, specIcon);
            index++;
        }
        // Slots with no group are reset to the empty state.
        for (; index < m_honorSpecs.Length; ++index)
        {
            m_honorSpecs[index].InitNone();
        }
        // The detail area starts on slot 0. When slot 0 has no spec, the name, level and
        // description labels are hidden.
        if (m_honorSpecs[0].spec != null)
        {
            m_lbSpecName.gameObject.SetActive(true);
            m_lbLevel.gameObject.SetActive(true);
            m_lbDsec.gameObject.SetActive(true);
            m_lbSpecName.text = m_honorSpecs[0].spec.name;
            m_lbLevel.text = m_honorSpecs[0].m_lbLevel.text;

            string effectLock = string.Empty;

            // A kLock spec appends text entry 1514 and a kUnLock spec appends 1515, each formatted
            // with the duel rank name. Any other state appends nothing.
            if (m_honorSpecs[0].specData.isLockEffectSpec == Database.HonorCrown.LockState.kLock)
            {
                effectLock = Global.formatText(   1514  , m_honorSpecs[0].specData._duel_rank.name);
            }
            else if (m_honorSpecs[0].specData.isLockEffectSpec == Database.HonorCrown.LockState.kUnLock)
            {
                effectLock = Global.formatText(   1515  , m_honorSpecs[0].specData._duel_rank.name);
            }
            else
            {
                effectLock = string.Empty;
            }

            m_lbDsec.text = m_honorSpecs[0].spec.desc + effectLock;
        }
        else
        {
            m_lbSpecName.gameObject.SetActive(false);
            m_lbLevel.gameObject.SetActive(false);
            m_lbDsec.gameObject.SetActive(false);
        }
        gameObject.SetActive(true);
    }

    /// <summary>
    /// After Init, each boost label turns green only when the new value is strictly higher than the
    /// previous one. For hp going from 100 to 120 it turns green; an equal value stays white.
    /// </summary>
    public void InitAndColor(Database.HonorCrown _prevHonor, Database.HonorCrown _honor, BaseUI _ui)
    {
        Init(_honor, _ui);
        if (_honor.hp_boost > _prevHonor.hp_boost)
        {
            m_lbHp.color = Color.green;
        }
        else
        {
            m_lbHp.color = Color.white;
        }
        if (_honor.attack_boost > _prevHonor.attack_boost)
        {
            m_lbAttack.color = Color.green;
        }
        else
        {
            m_lbAttack.color = Color.white;
        }

        if (_honor.defence_boost > _prevHonor.defence_boost)
        {
            m_lbDefence.color = Color.green;
        }
        else
        {
            m_lbDefence.color = Color.white;
        }
        if (_honor.nirvana_boost > _prevHonor.nirvana_boost)
        {
            m_lbNirvana.color = Color.green;
        }
        else
        {
            m_lbNirvana.color = Color.white;
        }
        if (_honor.protection_boost > _prevHonor.protection_boost)
        {
            m_lbProctaction.color = Color.green;
        }
        else
        {
            m_lbProctaction.color = Color.white;
        }

        // Every slot's level label is reset to white, so only the rules below can color it green.
        for(int tempIndex = 0;tempIndex<m_honorSpecs.Length;++tempIndex)
            m_honorSpecs[tempIndex].m_lbLevel.color = Color.white;

        // Both maps hold one chosen spec per group_id, picked the same way Init picks slot
        // contents.
        System.Collections.Generic.Dictionary<uint,Database.HonorCrown.HonorCrownSpecData> prevHonorSpec = new System.Collections.Generic.Dictionary<uint,Database.HonorCrown.HonorCrownSpecData>();
        System.Collections.Generic.Dictionary<uint,Database.HonorCrown.HonorCrownSpecData> curHonorSpec = new System.Collections.Generic.Dictionary<uint,Database.HonorCrown.HonorCrownSpecData>();

        int index  = 0 ;

        foreach (System.Collections.Generic.List<Database.HonorCrown.HonorCrownSpecData> specs in _prevHonor.m_dictHonorSpecData.Values)
        {
            bool haveActiveSpec = false;
            Database.HonorCrown.HonorCrownSpecData lastOpenSpec = null;
            for (int i = 0; i < specs.Count; ++i)
            {
                lastOpenSpec = specs[i];
                if (lastOpenSpec.status == 1)
                {
                    haveActiveSpec = true;
                    break;
                }
            }
            if (!haveActiveSpec)
            {
                lastOpenSpec = specs[specs.Count - 1];
            }

            prevHonorSpec[lastOpenSpec.group_id] = lastOpenSpec;
            index++;
        }
        index = 0;
        foreach (System.Collections.Generic.List<Database.HonorCrown.HonorCrownSpecData> specs in _honor.m_dictHonorSpecData.Values)
        {
            bool haveActiveSpec = false;
            Database.HonorCrown.HonorCrownSpecData lastOpenSpec = null;
            for (int i = 0; i < specs.Count; ++i)
            {
                lastOpenSpec = specs[i];
                if (lastOpenSpec.status == 1)
                {
                    haveActiveSpec = true;
                    break;
                }
            }
            if (!haveActiveSpec)
            {
                lastOpenSpec = specs[specs.Count - 1];
            }

            curHonorSpec[lastOpenSpec.group_id] = lastOpenSpec;
            index++;
        }

        // Only groups present in the previous crown are compared. A group found only in the new
        // crown is not checked here.
        foreach(Database.HonorCrown.HonorCrownSpecData spec in prevHonorSpec.Values)
        {
            if (!curHonorSpec.ContainsKey(spec.group_id))
            {
                // Looks for a slot holding this previous spec object and colors its level green
                // when one is found.
                HonorSpecBase_Ctrl ctrl = getHonorSpecCtrl(spec);
                if (ctrl != null)
                {
                    ctrl.m_lbLevel.color = Color.green;
                }
            }
            else if(curHonorSpec[spec.group_id].status == 1&&spec.status == 2)
            {
                HonorSpecBase_Ctrl ctrl = getHonorSpecCtrl(curHonorSpec[spec.group_id]);
                if (ctrl != null)
                {
                    ctrl.m_lbLevel.color = Color.green;
                }
            }
            else if(
                curHonorSpec[spec.group_id].specLevel>spec.specLevel
                )
            {
                HonorSpecBase_Ctrl ctrl = getHonorSpecCtrl(curHonorSpec[spec.group_id]);
                if(ctrl!=null)
                {
                    ctrl.m_lbLevel.color = Color.green;
                }
            }
        }
    }

    /// <summary>
    /// Matches by reference, so it only finds a slot holding that exact spec object. Slots with no
    /// spec data are skipped, and null is returned when there is no match.
    /// </summary>
    public HonorSpecBase_Ctrl getHonorSpecCtrl(Database.HonorCrown.HonorCrownSpecData temp)
    {
        int count = m_honorSpecs.Length;

        for(int tempIndex =0;tempIndex<count;++tempIndex)
        {
            if (m_honorSpecs[tempIndex].specData == null)
                continue;
            if(m_honorSpecs[tempIndex].specData == temp)
            {
                return m_honorSpecs[tempIndex];
            }
        }
        return null;
    }

    /// <summary>
    /// Rewrites the shared detail labels for the spec passed in, with the level shown as Lv.
    /// followed by the number and the same lock suffix rules as Init.
    /// </summary>
    public void ShowSpecDesc(Database.HonorCrown.HonorCrownSpecData _spec)
    {
        m_lbSpecName.text = _spec.m_spec.name;
        m_lbLevel.text = "Lv." + _spec.specLevel;
        string effectLock = string.Empty;
        if (_spec.isLockEffectSpec == Database.HonorCrown.LockState.kLock)
        {
            effectLock = Global.formatText(   1514  , _spec._duel_rank.name);
        }
        else if (_spec.isLockEffectSpec == Database.HonorCrown.LockState.kUnLock)
        {
            effectLock = Global.formatText(   1515  ,_spec._duel_rank.name);
        }
        else
        {
            effectLock =string.Empty;
        }
        

        m_lbDsec.text = _spec.m_spec.desc + effectLock;
    }
}
