/*
 * Holds a character's duel state: rank and score, cross-server rank and card lists, reports, rank
 * settings, and one DuelCrown per honor crown template. The constructor creates a crown for every
 * honor_crown_template, and isreplica and nextCrown inspect the crowns' counts. Init snapshots
 * rank and index into the prev_* fields, and recover restores challenges as time passes.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net.data.StoC;

namespace Database
{
    public class Duel : _character_duel
    {
        public byte prev_rank = 0;
        public int prev_index = 0;
        public byte rank = 0;
        public int score = 0;
        public int index;
        public uint power;
        public uint start_time;
        public uint next_daily_time;
        public LeanList<DuelRankItem> rank_items;
        public LeanList<DuelRankItem> rank_items_last_day;
        public LeanList<DuelRankItem> rank_items_last_week;
        public uint rank_item_last_day_time;
        public LeanList<DuelCardItem> card_items;
        public uint card_count;
        public uint next_card_time;
        public Dictionary<ulong, DuelReport> reports = new Dictionary<ulong, DuelReport>();
        public Dictionary<byte, int> rank_settings = new Dictionary<byte, int>();
        public Dictionary<uint, DuelCrown> duel_crowns = new Dictionary<uint, DuelCrown>();
        public ArenaEnvironment environment = new ArenaEnvironment();

        public Duel()
        {
            if (duel_crowns.Count == 0)
            {
                Dictionary<uint, object> _honor_crown_templates = Global.getTemplates("honor_crown_template");

                foreach (object t in _honor_crown_templates.Values)
                {
                    _honor_crown_template hct = (t as _honor_crown_template);
                    duel_crowns[hct.id] = new DuelCrown(hct);
                }
            }
        }

        public bool isreplica
        {
            get
            {
                // True only when no crown has count 0, which also holds when there are no crowns.
                foreach (DuelCrown d in duel_crowns.Values)
                {
                    if (d.count == 0)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        public DuelCrown nextCrown
        {
            get
            {
                // Returns the first crown with count 0 in dictionary order, or null when every
                // crown has a nonzero count.
                foreach (DuelCrown d in duel_crowns.Values)
                {
                    if (d.count == 0)
                    {
                        return d;
                    }
                }

                return null;
            }
        }

        public void Init()
        {
            prev_rank = rank;
            prev_index = index;
        }

        public void recover()
        {
            // Nothing accrues at 10 or above.
            if (challenge_count >= 10)
            {
                return;
            }

            // One challenge is restored per full 3600 elapsed, capped at 10. Example: with count 7
            // and last 10000 ago, n = 2 and the count becomes 9.
            if (last_challenge_time + 3600 < TimeUtil.Now)
            {
                int n = (int)((TimeUtil.Now - last_challenge_time) / 3600);

                if (challenge_count + n > 10)
                {
                    challenge_count = 10;
                }
                else
                {
                    challenge_count += n;
                }

                // Advances only by whole steps, so in the example the 2800 left over still counts
                // toward the next challenge; when the cap applies, all n steps are still used up.
                last_challenge_time += (uint)(n * 3600);
            }
        }

        //检查排位名次
        public int getRankPosition(byte rank)
        {
            // Ranks with no setting give 0.
            if (rank_settings.ContainsKey(rank))
            {
                return rank_settings[rank];
            }
            return 0;
        }
    }
}
