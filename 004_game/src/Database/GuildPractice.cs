/*
 * Wraps a guild practice record and resolves its template. It builds the practice's reward list,
 * scaled by the guild's bonus tech, and collects the character's cards seated at the practice.
 * Both lists are filled only while empty, so repeated Set calls from Guild.makePractices keep
 * them, and MakeBonuss recomputes the reward amounts in place.
 */
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class GuildPractice : center.GuildPractice
    {
        public _guild_practice_template template;
        public List<Treasure> bonuss = new List<Treasure>();
        public List<Card> cards = new List<Card>();

        public GuildPractice(center.GuildPractice d)
        {
            Set(d);
        }

        public void Set(center.GuildPractice d)
        {
            id = d.id;
            idtemplate = d.idtemplate;
            seat = d.seat;
            start_time = d.start_time;
            end_time = d.end_time;
            finished = d.finished;

            template = Global.getTemplate(_guild_practice_template.static_name, idtemplate) as _guild_practice_template;

            // Rows with treasure_type 64 and param0 6, and rows with treasure_type 1, keep their
            // template amount; every other row goes through Guild.bonusModify, which needs
            // Global.character_.guild to be set.
            if (bonuss.Count == 0)
            {
                for (int i = 0; i < template.m_guild_practice_bonuss.Count; ++i)
                {
                    _guild_practice_bonus bonus = template.m_guild_practice_bonuss[i];
                    int param1 = (bonus.treasure_type == 64 && bonus.param0 == 6) || (bonus.treasure_type == 1) ?
                        bonus.param1 : Global.character_.guild.bonusModify(bonus.param1);
                    bonuss.Add(new Treasure(bonus.treasure_type, bonus.param0, param1));
                }
            }

            // Cards are gathered only for a started, unfinished practice, by matching each card's
            // practice_seat to this id.
            if (cards.Count == 0 && start_time > 0 && !finished)
            {
                foreach (Card c in Global.character_.cards.Values)
                {
                    if (c.practice_seat == id)
                    {
                        cards.Add(c);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes param1 by index, so bonuss must still line up with the template rows; this
        /// lets a change in the bonus tech show up.
        /// </summary>
        public void MakeBonuss()
        {
            for (int i = 0; i < template.m_guild_practice_bonuss.Count; ++i)
            {
                _guild_practice_bonus bonus = template.m_guild_practice_bonuss[i];
                bonuss[i].param1 = (bonus.treasure_type == 64 && bonus.param0 == 6) || (bonus.treasure_type == 1) ?
                        bonus.param1 : Global.character_.guild.bonusModify(bonus.param1);
            }
        }
    }
}
