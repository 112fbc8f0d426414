using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// The awakening of one card template: its awaken template (through card_awaken), the boosts
    /// and resources of each awaken rank, and its awaken specialities, each as one entry per
    /// speciality level. A buddy's card keeps the buddy's awaken values from the server
    /// (buddyXxx, dictBuddy) instead of the character's.
    /// </summary>
    public class CardAwakensData
    {
        public class AwakenSpecData
        {
            public _speciality m_spec;
            public int card_awaken_spec_id;
            /// <summary>
            /// The awaken rank that unlocks the speciality.
            /// </summary>
            public int cardAwakenRank;
            /// <summary>
            /// The character's level of the speciality, 0 before it is learned.
            /// </summary>
            public int level;
            public int maxLevel;
            /// <summary>
            /// The speciality level this entry describes.
            /// </summary>
            public int specLevel;
            /// <summary>
            /// 1: the card's awaken rank is too low; 2: it can be learned; 3: learned.
            /// </summary>
            public int status;
            public int battle_score;
            /// <summary>
            /// The awaken materials this level needs: material id to count.
            /// </summary>
            public Dictionary<uint, uint> dictMaterial = new Dictionary<uint, uint>();
        }

        public uint idcard_template;
        public _awaken_template template;
        public Dictionary<int, List<AwakenSpecData>> m_dictAwakenSpecData = new Dictionary<int, List<AwakenSpecData>>();
        public Dictionary<uint, uint> dictBuddy = new Dictionary<uint, uint>();
        public int buddyHp;
        public int buddyAttack;
        public int buddyDefence;
        public int buddyNirvana;
        public int buddyProtectio;
        public int buddyAwakenScore;
        public bool buddyIsFullAwaken;

        public CardAwakensData(uint _idcard_template)
        {
            idcard_template = _idcard_template;
            _card_awaken ca = Global.getTemplate("card_awaken", idcard_template) as _card_awaken;
            if (ca != null)
            {
                template = Global.getTemplate("awaken_template", ca.idawaken_template) as _awaken_template;
            }
            makeDictAwakenSpecData(idcard_template);
        }

        public bool isHaveCardAwakenTemplate()
        {
            return template != null;
        }

        public _awaken_rankup_resource GetAwakenRes(int rank)
        {
            if (template == null)
                return null;
            _awaken_editor_resource res = Global.getTemplate("awaken_editor_resource", template.rankup_resource_template) as _awaken_editor_resource;
            if (res == null)
                return null;
            for (int i = 0; i < res.m_awaken_rankup_resources.Count; i++)
            {
                if (res.m_awaken_rankup_resources[i].rank == rank)
                    return res.m_awaken_rankup_resources[i];
            }
            return null;
        }

        public _awaken_rankup_boost GetAwakenBoost(int rank)
        {
            if (template == null)
                return null;
            _awaken_editor_boost boost = Global.getTemplate("awaken_editor_boost", template.rankup_boost_template) as _awaken_editor_boost;
            if (boost == null)
                return null;
            for (int i = 0; i < boost.m_awaken_rankup_boosts.Count; i++)
            {
                if (boost.m_awaken_rankup_boosts[i].rank == rank)
                    return boost.m_awaken_rankup_boosts[i];
            }
            return null;
        }

        /// <summary>
        /// The boost of the character's awaken rank of this card, or null before its first rank.
        /// </summary>
        public _awaken_rankup_boost GetCurBoost()
        {
            if (!Global.character_.card_awakens.ContainsKey(idcard_template))
                return null;
            return GetAwakenBoost(Global.character_.card_awakens[idcard_template].rank);
        }

        /// <summary>
        /// Rebuilds the speciality entries from the card's awaken specs and the character's awaken
        /// rank and speciality levels.
        /// </summary>
        public void makeDictAwakenSpecData(uint _idcard_template)
        {
            m_dictAwakenSpecData.Clear();
            _card_awaken ca = Global.getTemplate("card_awaken", _idcard_template) as _card_awaken;
            if (ca == null)
                return;
            int rank = Global.character_.card_awakens.ContainsKey(_idcard_template) ? Global.character_.card_awakens[_idcard_template].rank : 0;
            for (int i = 0; i < ca.m_awaken_specs.Count; i++)
            {
                _awaken_spec spec = ca.m_awaken_specs[i];
                int level = Global.character_.card_awaken_specs.ContainsKey(spec.id) ? Global.character_.card_awaken_specs[spec.id].level : 0;
                List<AwakenSpecData> list = new List<AwakenSpecData>();
                for (int j = 0; j < spec.m_awaken_spec_levels.Count; j++)
                {
                    _awaken_spec_level sl = spec.m_awaken_spec_levels[j];
                    AwakenSpecData d = new AwakenSpecData();
                    d.m_spec = Global.getTemplate("speciality", sl.spec) as _speciality;
                    d.card_awaken_spec_id = (int)spec.id;
                    d.cardAwakenRank = spec.rank;
                    d.level = level;
                    d.maxLevel = spec.m_awaken_spec_levels.Count;
                    d.specLevel = (int)sl.level;
                    d.status = (rank < spec.rank) ? 1 : ((level == 0) ? 2 : 3);
                    d.battle_score = sl.battle_score;
                    if (sl.material_type1 != 0)
                        d.dictMaterial[sl.material_type1] = sl.material_param1;
                    if (sl.material_type2 != 0)
                        d.dictMaterial[sl.material_type2] = sl.material_param2;
                    if (sl.material_type3 != 0)
                        d.dictMaterial[sl.material_type3] = sl.material_param3;
                    list.Add(d);
                }
                list.Sort((a, b) => a.specLevel.CompareTo(b.specLevel));
                m_dictAwakenSpecData[(int)spec.id] = list;
            }
        }
    }
}
