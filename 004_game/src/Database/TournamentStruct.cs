/*
 * Client-side models for tournament and tower data built from server records. Tournament keeps its
 * opponents, reports and ranking, and accrues time coins from elapsed time at a rate taken from
 * the bonus for its position, up to a cap. Tower battle setup first creates a quest and a bonus
 * entry for every template, then overlays the server's per-character records. Later quest updates
 * add newly changed reward bits to the point total and raise the highest floor reached.
 */
using System;
using System.Collections.Generic;
using Database;
using game.net.data.StoC;

namespace Database
{
    #region _character_tournament
    public class Tournament : _character_tournament
    {
        public Tournament(db_character_tournament d)
        {
            Set(d);
            // prev_position keeps the position from construction, so the value before a later
            // change stays available.
            this.prev_position = this.position;
        }

        public void Init()
        {
        }

        public TournamentOpponent GetOpponent(ulong idopponent)
        {
            for (int i = 0; i < opponents.Count; i++)
            {
                if (opponents[i].id == idopponent) return opponents[i];
            }
            return null;
        }

        public void recover()
        {
            // Coins accrue only below the cap of 100000000 and when time has passed since
            // last_coin_time.
            if (time_coin < 100000000 && this.last_coin_time < global::TimeUtil.Now)
            {
                _tournament_bonus ts = Global.GetTournamentBonus(this.position);
                if (ts != null)
                {
                    // Rate ts.time_coin per 60 units of TimeUtil.Now. For example, an elapsed time
                    // of 120 at rate 5 gives 10 coins.
                    int coin = (int)((ulong)(global::TimeUtil.Now - this.last_coin_time) * (ulong)ts.time_coin / 60);
                    if (coin + (long)this.time_coin > 100000000)
                    {
                        this.time_coin = 100000000;
                    }
                    else
                    {
                        this.time_coin += (uint)coin;
                    }
                }
            }
            // The timestamp always advances, even when no bonus row exists or the cap is reached,
            // so time spent capped is never credited later.
            this.last_coin_time = global::TimeUtil.Now;
        }

        public List<TournamentOpponent> opponents = new List<TournamentOpponent>();
        public Dictionary<uint, TournamentReport> reports = new Dictionary<uint, TournamentReport>();
        public List<TournamentRankItem> rank_items;
        
        public uint start_time;
        public uint next_daily_time;
        public int prev_position;
    }
    #endregion

     #region _tournament_opponent
    public class TournamentOpponent : game.net.data.StoC.TournamentOpponent
    {
        /// <summary>
        /// Copies the opponent's fields and builds a separate display card from the opponent's card
        /// template id and level.
        /// </summary>
        public TournamentOpponent(game.net.data.StoC.TournamentOpponent d)
        {
            this.id = d.id;
            this.name = d.name;
            this.index = d.index;
            this.power = d.power;
            this.level = d.level;
            this.card = d.card;
            tournament_card = new Card(this.card.idcard_template, (ushort)this.card.level);
        }

        public void MakeCards(List<TournamentCard> _cards)
        {
            // Clearing first makes each call replace the defence cards instead of appending to
            // them.
            defence_cards.Clear();
            for (int i = 0; i < _cards.Count; i++)
            {
                defence_cards.Add(new Card(_cards[i].idcard_template, (ushort)_cards[i].level));

            }
        }

        public Card tournament_card;

        public LeanList<Card> defence_cards = new LeanList<Card>();
    }
    #endregion

    #region _character_tournament_report
    public class TournamentReport : _character_tournament_report
    {
        public TournamentReport(db_character_tournament_report d)
        {
            Set(d);
        }
    }
    #endregion

    #region _character_tower_quest

    public class TowerQuest : _character_tower_quest
    {
        /// <summary>
        /// Reuses the character's quest for the template, creating it if missing. quest_sub is the
        /// quest's current sub-step at construction and is not refreshed afterwards.
        /// </summary>
        public TowerQuest(_tower_quest d)
        {
            template = d;
            id = d.id;
            quest = Global.character_.GetQuest(template.idquest);
            if (quest == null)
            {
                 quest = Global.character_.newQuest(template.idquest);
            }
            quest_sub = quest.cur_sub;
        }

        public void SetQuest(db_character_tower_quest d)
        {
            Set(d);

            // prev_status takes the server status here, and the quest drop counts as collected
            // whenever that status is nonzero.
            prev_status = status;
            quest.drop.got = prev_status != 0 ? true : false;
        }

        public _tower_quest template;
        public Quest quest;
        public QuestSub quest_sub;

        public uint prev_status;
    }
    #endregion

    #region _character_tower_bonus

    public class TowerBonus : _character_tower_bonus
    {
        public TowerBonus(_tower_bonus d)
        {
            template = d;
            id = d.id;
            bonus = new Treasure(d.bonus_type, d.bonus_param0, d.bonus_param1);
        }

        public _tower_bonus template;
        public Treasure bonus;
    }
    #endregion

    #region _character_tower_battle

    public class TowerBattle : _character_tower_battle
    {
        public TowerBattle()
        {

        }

        public void Init(SCTowerEnter_0x175 pkt)
        {
            Set(pkt.tower);
            // Every template gets an entry before the packet data is applied. A packet id with no
            // template entry makes the dictionary indexer throw KeyNotFoundException.
            var ts = Global.getTemplates("tower_quest");
            foreach (System.Object t in ts.Values)
            {
                _tower_quest ta = t as _tower_quest;
                quests[ta.id] = new TowerQuest(ta);
            }

            ts = Global.getTemplates("tower_bonus");
            foreach (System.Object t in ts.Values)
            {
                _tower_bonus ta = t as _tower_bonus;
                bonuss[ta.id] = new TowerBonus(ta);
            }

            for (int i = 0; i < pkt.quests.Count; i++)
            {
                this.quests[pkt.quests[i].id].SetQuest(pkt.quests[i]);
            }

            for (int i = 0; i < pkt.bonuss.Count; i++)
            {
                this.bonuss[pkt.bonuss[i].id].Set(pkt.bonuss[i]);
            }

        }

        public void MakeQuest(db_character_tower_quest d)
        {
            TowerQuest ta = quests[d.id];

            ta.Set(d);

            int prev_count = 0;
            // Counts bits 0 to 2 that differ between prev_status and the new status. For example,
            // prev_status 0b001 and status 0b011 give 1.
            for (int i = 0; i < 3; i++)
            {
                if (((ulong)ta.prev_status & (ulong)(1 << i)) != (ta.status & (ulong)(1 << i)))
                {
                    prev_count++;
                }
            }

            this.point += prev_count;
            // floor rises to the highest tower quest id with a nonzero status and never drops.
            if (ta.status != 0 && this.floor < ta.id)
            {
                this.floor = (int)ta.id;
            }
        }

        public Dictionary<uint, TowerQuest> quests = new Dictionary<uint, TowerQuest>();
        public Dictionary<uint, TowerBonus> bonuss = new Dictionary<uint, TowerBonus>();
    }
    #endregion
}
