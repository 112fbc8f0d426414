/*
 * Builds the client view of a dispatch. It resolves the quest or strategy campaign the dispatch
 * points at and derives the end time, name, required level, description and drop list from it. It
 * then gathers the character's cards assigned to this dispatch's seat. remainTime and needGold
 * compare endTime with TimeUtil.Now to give the time left and the gold cost, priced by the
 * "dispatch_result" buy template.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Database
{
    public class Dispatch : _character_dispatch
    {
        public _quest quest_template;
        public _strategy_campaign strategy_campaign_template;
        public _campaign campaign;
        public uint endTime;
        public _buy_template bt;
        public string name;
        public uint required_level;
        public string desc;
        public List<Card> cards = new List<Card>();
        public LeanList<Treasure> m_drops = new LeanList<Treasure>();

        public Dispatch(game.net.data.StoC.db_character_dispatch d)
        {
            Set(d);
            m_drops.Clear();

            bt = Global.getBuyTemplate("dispatch_result", 0);

            // Types 2 and 3 dispatch a quest and type 4 a campaign; other types leave the
            // templates, endTime and drops unset.
            if (d.type == 2 || d.type == 3)//任务
            {
                quest_template = Global.getTemplate("quest", d.iddispatch) as _quest;

                // Each point of quest ap adds 900 to the duration, so ap 4 ends at start_time +
                // 3600.
                endTime = this.start_time + (uint)(quest_template.ap * 15 * 60);
                name = quest_template.name;
                required_level = quest_template.level;
                desc = quest_template.desc;

                #region drops
                // Drops come from the first sub-quest only.
                _quest_sub quest_sub_template = quest_template.m_quest_subs[0];

                uint[] drops = new uint[4] { quest_sub_template.drop1, quest_sub_template.drop2, quest_sub_template.drop3, quest_sub_template.drop4 };

                for (int i = 0; i < 4; i++)
                {
                    _quest_drop dr = Global.getTemplate("quest_drop", drops[i]) as _quest_drop;

                    // Drop ids with no template are skipped, so m_drops can hold fewer than four
                    // entries.
                    if (dr != null)
                    {
                        Treasure dt = new Treasure(dr.treasure_type, dr.param0, dr.param1);
                        m_drops.Add(dt);
                    }
                }
                #endregion
            }
            else if (d.type == 4)//战役
            {
                strategy_campaign_template = Global.getTemplate("strategy_campaign", d.iddispatch) as _strategy_campaign;
                campaign = Global.getTemplate("campaign", strategy_campaign_template.idcampaign) as _campaign;

                // A campaign always ends a fixed 64800 after start_time.
                endTime = start_time + 64800u;
                name = campaign.name;
                required_level = strategy_campaign_template.require_level;
                desc = campaign.desc;

                #region drops
                for (int i = 0; i < strategy_campaign_template.m_strategy_campaign_bonuss.Count; i++)
                {
                    Treasure dt = new Treasure(strategy_campaign_template.m_strategy_campaign_bonuss[i].treasure_type, strategy_campaign_template.m_strategy_campaign_bonuss[i].param0, strategy_campaign_template.m_strategy_campaign_bonuss[i].param1);
                    m_drops.Add(dt);
                }
                #endregion
            }

            foreach (Card c in Global.character_.cards.Values)
            {
                // A card belongs to this dispatch when its dispatch_seat equals the dispatch's id.
                if (c.dispatch_seat == this.id)
                {
                    cards.Add(c);
                }
            }

            // Pads the list with nulls up to five slots; if more than five cards are assigned, all
            // of them are kept.
            if (cards.Count < 5)
            {
                for (int i = cards.Count; i < 5; i++)
                    cards.Add(null);
            }

        }

        public int needGold
        {
            get
            {
                uint hms = remainTime;

                // remainTime is unsigned, so this branch catches only zero.
                if (hms <= 0)
                {
                    return 0;
                }
                else if (hms > 0 && hms < 300)
                {
                    // Under 300 remaining, finishing costs nothing.
                    return 0;
                }
                else
                {

                    // Charges per started block of 1800: with 2000 left, ceil(1.11) = 2 blocks,
                    // times bt.gold.
                    float element = Mathf.Ceil((float)hms / 1800);

                    return (int)element * bt.gold;
                }
            }
        }

        public uint remainTime
        {
            get
            {
                // Clamped at 0 so the unsigned subtraction below never wraps.
                if (endTime <= TimeUtil.Now)
                {
                    return 0;
                }

                return endTime - TimeUtil.Now;
            }
        }


    }
}
