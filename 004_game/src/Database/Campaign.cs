using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// A campaign the character has, with its template and, for a strategy campaign, its strategy
    /// template and bonuses. prev_finished keeps the finished flag as loaded, so the map runs the
    /// finish step once.
    /// </summary>
    public class Campaign : _character_campaign
    {
        public _campaign template;
        public _strategy_campaign strategy_template;
        public Treasure[] bonus;
        public string icon;
        public bool prev_finished;

        public Campaign(game.net.data.StoC.db_character_campaign d)
        {
            Set(d);
            prev_finished = finished;
            template = Global.getTemplate("campaign", idcampaign) as _campaign;
            icon = "icon/story/story" + idcampaign;
            strategy_template = Global.getTemplate("strategy_campaign", idcampaign) as _strategy_campaign;
            if (strategy_template != null)
            {
                bonus = new Treasure[strategy_template.m_strategy_campaign_bonuss.Count];
                for (int i = 0; i < bonus.Length; i++)
                {
                    _strategy_campaign_bonus b = strategy_template.m_strategy_campaign_bonuss[i];
                    bonus[i] = new Treasure(b.treasure_type, b.param0, b.param1);
                }
            }
        }

        /// <summary>
        /// The character's cities of this campaign, read from the character each time, so a city
        /// record replaced by the server is seen.
        /// </summary>
        public Dictionary<uint, City> citys
        {
            get
            {
                Dictionary<uint, City> result = new Dictionary<uint, City>();
                for (int i = 0; i < template.m_citys.Count; i++)
                {
                    City c = Global.character_.GetCity(template.m_citys[i].id);
                    if (c != null)
                        result[c.idcity] = c;
                }
                return result;
            }
        }

        public City getCity(uint idcity)
        {
            return Global.character_.GetCity(idcity);
        }

        /// <summary>
        /// A new campaign, or one holding an unlocked quest not seen yet.
        /// </summary>
        public bool have_new
        {
            get
            {
                if (isnew)
                    return true;
                foreach (City c in citys.Values)
                {
                    for (int i = 0; i < c.template.m_quests.Count; i++)
                    {
                        Quest q = Global.character_.GetQuest(c.template.m_quests[i].id);
                        if (q != null && q.real_unlocked && q.isnew)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The first city in template order that is unlocked but not yet opened, else the current
        /// location.
        /// </summary>
        public uint next_city
        {
            get
            {
                for (int i = 0; i < template.m_citys.Count; i++)
                {
                    City c = Global.character_.GetCity(template.m_citys[i].id);
                    if (c != null && c.status == (byte)_city.STATUS.UNLOCKED)
                        return c.idcity;
                }
                return loc_id;
            }
        }

        /// <summary>
        /// The shortest road from one city to another over the campaign's city paths. path gets
        /// the cities to walk through, the destination last and the start left out; false when no
        /// road leads there.
        /// </summary>
        public bool findPath(uint from, uint to, ref List<uint> path)
        {
            path.Clear();
            Dictionary<uint, uint> came_from = new Dictionary<uint, uint>();
            Queue<uint> open = new Queue<uint>();
            came_from[from] = from;
            open.Enqueue(from);
            while (open.Count > 0)
            {
                uint cur = open.Dequeue();
                if (cur == to)
                {
                    for (uint c = to; c != from; c = came_from[c])
                        path.Insert(0, c);
                    return true;
                }
                for (int i = 0; i < template.m_city_paths.Count; i++)
                {
                    _city_path p = template.m_city_paths[i];
                    uint next = (p.idcity_left == cur) ? p.idcity_right : ((p.idcity_right == cur) ? p.idcity_left : 0);
                    if (next != 0 && !came_from.ContainsKey(next))
                    {
                        came_from[next] = cur;
                        open.Enqueue(next);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The last finished main quest (type 1) in the campaign's city order, or null.
        /// </summary>
        public _quest getPrevMainQuests()
        {
            _quest result = null;
            for (int i = 0; i < template.m_citys.Count; i++)
            {
                List<_quest> quests = template.m_citys[i].m_quests;
                for (int j = 0; j < quests.Count; j++)
                {
                    Quest q = Global.character_.GetQuest(quests[j].id);
                    if (quests[j].type == 1 && q != null && q.finished)
                        result = quests[j];
                }
            }
            return result;
        }
    }
}
