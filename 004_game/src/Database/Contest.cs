/*
 * Holds a character's contest state: the server record plus ranking, score and coin lists,
 * opponents and reports. Init copies the current index into prev_index so a later change can be
 * compared with it, and recover refills the daily challenges. ContestOpponent copies a
 * cross-server player entry and builds a Card from its template id and fashion flag.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
    public class Contest : _character_contest
    {
        public int prev_index = 0;
        public int score = 0;
        public int index;
        public uint power;
        public uint start_time;
        public uint next_daily_time;
        public cross.ContestScoreItems score_items;
        public cross.ContestScoreItems score_items_last_week;
        public cross.ContestCoinItems coin_items;
        public cross.ContestCoinItems coin_items_last_week;
        public List<ContestOpponent> opponents = new List<ContestOpponent>();
        public Dictionary<ulong, db_character_contest_report> reports = new Dictionary<ulong, db_character_contest_report>();
        public ArenaEnvironment environment = new ArenaEnvironment();
        public Contest(db_character_contest d)
        {
            Set(d);
        }

        public void Init()
        {
            prev_index = index;
        }

        public void recover()
        {
            // At 10 or more nothing is refilled, so a count above 10 is left alone.
            if (challenge_count >= 10)
            {
                return;
            }

            // The first call on a new day resets the count to 10 at once, however many challenges
            // were used. It also stamps the day, so later calls that day do nothing.
            if (last_challenge_time < TimeUtil.ThisDay)
            {
                challenge_count = 10;
                last_challenge_time = TimeUtil.ThisDay;
            }
        }
    }

    public class ContestOpponent : cross.ContestPlayer
    {
        public Card contest_card;
        public LeanList<Card> defence_cards = new LeanList<Card>();

        public ContestOpponent(cross.ContestPlayer d)
        {
            id = d.id;
            iduser = d.iduser;
            name = d.name;
            power = d.power;
            level = d.level;
            attacked = d.attacked;
            killed = d.killed;
            idcard_template = d.idcard_template;
            card_fashion_active = d.card_fashion_active;
            card_count = d.card_count;

            // Uses the template id and fashion flag copied above, so those fields must be set
            // first.
            this.contest_card = new Card(this.idcard_template, 1, this.card_fashion_active);
        }
    }
}
