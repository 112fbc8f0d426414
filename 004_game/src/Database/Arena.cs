using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// The character's arena state with its opponents, reports and rankings, kept as Duel keeps
    /// the duel.
    /// </summary>
    public class Arena : _character_arena
    {
        public byte prev_rank = 0;
        public int prev_index = 0;
        public byte rank = 0;
        public int score = 0;
        public int index;
        public uint power;
        public uint start_time;
        public uint next_daily_time;
        public LeanList<ArenaRankItem> rank_items;
        public LeanList<ArenaRankItem> rank_items_last_day;
        public LeanList<ArenaRankItem> rank_items_last_week;
        public uint rank_item_last_day_time;
        public Dictionary<ulong, ArenaOpponent> opponents = new Dictionary<ulong, ArenaOpponent>();
        public Dictionary<ulong, ArenaReport> reports = new Dictionary<ulong, ArenaReport>();
        public Dictionary<byte, int> rank_settings = new Dictionary<byte, int>();
        public ArenaEnvironment environment = new ArenaEnvironment();

        public void Init()
        {
            prev_rank = rank;
            prev_index = index;
        }

        /// <summary>
        /// Gives back one challenge per full hour since the last one, up to 10; leftover minutes
        /// count toward the next.
        /// </summary>
        public void recover()
        {
            if (challenge_count >= 10)
            {
                return;
            }
            if (last_challenge_time + 3600 < TimeUtil.Now)
            {
                int n = (int)((TimeUtil.Now - last_challenge_time) / 3600);
                challenge_count = (challenge_count + n > 10) ? 10 : challenge_count + n;
                last_challenge_time += (uint)(n * 3600);
            }
        }

        /// <summary>
        /// The ranking position a rank tier starts at, or 0 when unknown.
        /// </summary>
        public int getRankPosition(byte rank)
        {
            if (rank_settings.ContainsKey(rank))
            {
                return rank_settings[rank];
            }
            return 0;
        }
    }
}
