/*
 * Describes one honor crown: the crown template, the type and price rows for its level, the total
 * stat boosts reached at that level, and the speciality entries grouped by group_spec_id. The
 * crown can belong to the character, to a buddy with a given duel rank, or come from a database
 * record. Each constructor resolves the template and calls make, which collects every type row of
 * the crown's type, sums the boosts and builds the speciality lists with their reached and lock
 * states. UpdateCardTemplate resolves the attached card's template from the character's cards.
 */
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class HonorCrown : _character_honor_crown
    {
        public _honor_crown_template template;
        public _honor_crown_type type_template;
        public _card_template card_template;
        public _honor_crown_price honor_price;
        public uint hp_boost;
        public uint attack_boost;
        public uint defence_boost;
        public uint nirvana_boost;
        public uint protection_boost;
        public bool isBuddy = false;

        public List<_honor_crown_type> honor_type_list = new List<_honor_crown_type>();
        public Dictionary<uint, List<HonorCrownSpecData>> m_dictHonorSpecData = new Dictionary<uint, List<HonorCrownSpecData>>();
        /// <summary>
        /// Speciality statuses of a crown: 1 reached, 2 not reached yet.
        /// </summary>
        public class HonorCrownSpecLearnStatus
        {
            public const byte kOutOfActivity = 2;
        }
        public enum LockState
        { 
            kLock,
            kUnLock,
            kNone
        }
        public class HonorCrownSpecData
        {
            public _speciality m_spec;
            public uint level;
            public uint maxLevel;
            public uint specLevel;
            public byte status;
            public LockState isLockEffectSpec;
            public _duel_rank _duel_rank;
            public uint group_id;
        }
        /// <summary>
        /// Builds the character's own crown; if the template is missing, level and all derived
        /// fields are left unset.
        /// </summary>
        public HonorCrown(uint honor_id, uint inlevel)
        {
            isBuddy = false;
            honor_type_list.Clear();
            template = Global.getTemplate(_honor_crown_template.static_name, honor_id) as _honor_crown_template;
            if (template != null)
            {
                level = inlevel;
                make(inlevel, 0);
                UpdateCardTemplate();
            }            
        }

        /// <summary>
        /// Builds a buddy's crown; isBuddy makes make check buddy_duel_rank instead of the
        /// character's rank.
        /// </summary>
        public HonorCrown(uint honor_id, uint inlevel, uint buddy_duel_rank)
        {
            isBuddy = true;
            honor_type_list.Clear();
            template = Global.getTemplate(_honor_crown_template.static_name, honor_id) as _honor_crown_template;
            if (template != null)
            {
                level = inlevel;
                make(inlevel, buddy_duel_rank);
                UpdateCardTemplate();
            }
        }

        /// <summary>
        /// Set fills honor_crown_id and level first, so the template and make use the stored
        /// record. UpdateCardTemplate runs even when the template is missing.
        /// </summary>
        public HonorCrown(game.net.data.StoC.db_character_honor_crown d)
        {
            Set(d);
            isBuddy = false;
            honor_type_list.Clear();
            template = Global.getTemplate(_honor_crown_template.static_name, honor_crown_id) as _honor_crown_template;
            if (template != null)
            {
                make(level, 0);
            }     
            UpdateCardTemplate();
        }

        /// <summary>
        /// card_template stays null unless card_id is non-zero and present in the character's
        /// cards.
        /// </summary>
        public void UpdateCardTemplate()
        {
            card_template = null;
            if (card_id != 0 && Global.character_.cards.ContainsKey(card_id))
            {
                Card card = Global.character_.cards[card_id] as Card;
                card_template = Global.getTemplate(_card_template.static_name, card.idcard_template) as _card_template;
            }
        }

        /// <summary>
        /// Refreshes only the type and price rows from the current level; the boosts and
        /// specialities stay as make last built them.
        /// </summary>
        public void UpdateTypeTemplate()
        {
            type_template = Global.getTemplate(_honor_crown_type.static_name, (template.type *1000 + level)) as _honor_crown_type;
            honor_price = Global.getTemplate(_honor_crown_price.static_name, level) as _honor_crown_price;
        }

        /// <summary>
        /// Counts, within one group, the rows that carry a speciality: maxLevel grows for each one,
        /// and inlevel grows for each one whose level is at or below intoLevel. Both are
        /// incremented, so the caller must pass zeros.
        /// </summary>
        public void getLevelSpec(uint groupId, ref uint inlevel, ref uint maxLevel, uint intoLevel)
        {
            for (int i = 0; i < honor_type_list.Count; i++)
            {
                _honor_crown_type honor_type_temp = honor_type_list[i] as _honor_crown_type;
                if (groupId == honor_type_temp.group_spec_id)
                {
                    if (honor_type_temp.spec_id != 0)
                    {
                        maxLevel++;
                    }
                    
                    if (intoLevel >= honor_type_temp.level)
                    {
                        if (honor_type_temp.spec_id != 0)
                        {
                            inlevel++;
                        }                        
                    }
                }
                
            }
        }
        public int SortByLevel(_honor_crown_type a, _honor_crown_type b)
        {
            return a.level.CompareTo(b.level);
        }

        public int SortBySpecLevel(HonorCrownSpecData a, HonorCrownSpecData b)
        {
            return b.specLevel.CompareTo(a.specLevel);
        }

        /// <summary>
        /// Type rows are keyed by type*1000 + level, and price rows by level alone.
        /// </summary>
        public void make(uint inlevel,uint buddy_duel_rank)
        {
            type_template = Global.getTemplate(_honor_crown_type.static_name, template.type * 1000 + inlevel) as _honor_crown_type;
            honor_price = Global.getTemplate(_honor_crown_price.static_name, inlevel) as _honor_crown_price;
            m_dictHonorSpecData.Clear();
            honor_type_list.Clear();
            Dictionary<uint, object> templates = Global.getTemplates(_honor_crown_type.static_name);
            if (templates!=null)
            {
                foreach (var tl in templates)
                {
                    _honor_crown_type _type = tl.Value as _honor_crown_type;
                    if (_type.type == template.type)
                    {
                        honor_type_list.Add(_type);
                    }
                }
            }
            // Sorting by level makes the speciality ordinals built below follow level order.
            honor_type_list.Sort(SortByLevel);
            hp_boost = 0;
            attack_boost = 0;
            defence_boost = 0;
            nirvana_boost = 0;
            protection_boost = 0;
            // The boosts are cumulative: every row at or below inlevel adds its values, so rows at
            // levels 1, 3 and 5 with inlevel 4 sum the first two.
            for (int i = 0; i < honor_type_list.Count; i++)
            {
                _honor_crown_type _type = honor_type_list[i] as _honor_crown_type;
                if ( inlevel >= _type.level)
                {
                    hp_boost += _type.hp_boost;
                    attack_boost += _type.attack_boost;
                    defence_boost += _type.defence_boost;
                    nirvana_boost += _type.nirvana_boost;
                    protection_boost += _type.protection_boost;
                }
            }
            // Counts the rows seen so far per group, giving each speciality its ordinal specLevel
            // within its group.
            Dictionary<uint, uint> _specTempletesCount = new Dictionary<uint, uint>();
            for (int i = 0; i < honor_type_list.Count; i++)
            {
                _honor_crown_type _type = honor_type_list[i] as _honor_crown_type;
                if (_type.spec_id != 0)
                {               
                    _speciality spec = Global.getTemplate(_speciality.static_name, _type.spec_id) as _speciality;
                    HonorCrownSpecData _spec_data = new HonorCrownSpecData();
                    uint level = 0; uint maxLevel = 0;
                    // Example: a group with speciality rows at levels 2, 5 and 9 and inlevel 6
                    // gives maxLevel 3 and level 2; the specLevels are 1, 2 and 3 and the statuses
                    // 1, 1 and 2.
                    getLevelSpec(_type.group_spec_id, ref level, ref maxLevel, inlevel);
                    _spec_data.m_spec = spec;
                    _spec_data.level = level;
                    _spec_data.maxLevel = maxLevel;
                    _spec_data.group_id = _type.group_spec_id;
                    if (_specTempletesCount.ContainsKey(_type.group_spec_id))
                    {
                        _specTempletesCount[_type.group_spec_id]++;
                        _spec_data.specLevel = _specTempletesCount[_type.group_spec_id];
                    }
                    else
                    {
                        _specTempletesCount[_type.group_spec_id] = 1;
                        _spec_data.specLevel = 1;
                    }
                    
                    // Status 1 means the ordinal is within the count reached, and 2 means not yet
                    // reached.
                    if(_spec_data.level>= _spec_data.specLevel)
                    {
                        _spec_data.status = 1;
                    }
                    else
                    {
                        _spec_data.status = 2;
                    }
                    // If prev_duel_rank has no row, the row for 14 is used instead.
                    _spec_data._duel_rank = Global.getTemplate(_duel_rank.static_name, _type.prev_duel_rank) as _duel_rank;
                    if (_spec_data._duel_rank == null)
                    {
                        _spec_data._duel_rank =  Global.getTemplate(_duel_rank.static_name, 14) as _duel_rank;
                    }
                    // A prev_duel_rank of 0 means there is no lock. The speciality is unlocked
                    // when the relevant rank is non-zero and at most prev_duel_rank, or when
                    // prev_duel_rank is above 14; otherwise it is locked.
                    if (!isBuddy)
                    {
                        if (_type.prev_duel_rank == 0)
                        {
                            _spec_data.isLockEffectSpec = LockState.kNone;
                        }
                        else if ((_type.prev_duel_rank >= Global.character_.duel_rank && Global.character_.duel_rank != 0) || _type.prev_duel_rank > 14)
                        {
                            _spec_data.isLockEffectSpec = LockState.kUnLock;
                        }
                        else
                        {
                            _spec_data.isLockEffectSpec = LockState.kLock;
                        }
                    }
                    else
                    {
                        if (_type.prev_duel_rank == 0)
                        {
                            _spec_data.isLockEffectSpec = LockState.kNone;
                        }
                        else if ((_type.prev_duel_rank >= buddy_duel_rank && buddy_duel_rank != 0) || _type.prev_duel_rank > 14)
                        {
                            _spec_data.isLockEffectSpec = LockState.kUnLock;
                        }
                        else
                        {
                            _spec_data.isLockEffectSpec = LockState.kLock;
                        }
                    }

                    if (m_dictHonorSpecData.ContainsKey(_type.group_spec_id))
                    {
                        m_dictHonorSpecData[_type.group_spec_id].Add(_spec_data);
                    }
                    else
                    {
                        List<HonorCrownSpecData> _list = new List<HonorCrownSpecData>();
                        _list.Add(_spec_data);
                        m_dictHonorSpecData[_type.group_spec_id] = _list;
                    }
                }             
            }
            // Each group's list ends up ordered by specLevel from highest to lowest.
            foreach (var item in m_dictHonorSpecData.Values)
            {
                item.Sort(SortBySpecLevel);
            }
        }
    }
}
