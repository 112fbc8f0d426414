/*
 * Mirrors gold charge events received in the SCChargeEnter_0x158 message. Each GoldEvent holds the
 * event's id, name and time window, plus one GoldEventBonus per charge_id with its gold bonus, its
 * limit and its count.
 */
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class GoldEventBonus
    {
        public uint charge_id;
        public int gold_bonus;
        public int limit_count;
        public int count;

        public GoldEventBonus(SCChargeEnter_0x158.DBGoldEventBonus d)
        {
            init(d);
        }

        public void init(SCChargeEnter_0x158.DBGoldEventBonus d)
        {
            charge_id = d.charge_id;
            gold_bonus = d.gold_bonus;
            limit_count = d.limit_count;
            count = d.count;
        }
    }

    public class GoldEvent
    {
        public uint id;
        public string name;
        public uint start_time;
        public uint end_time;

        public Dictionary<uint, GoldEventBonus> bonuses = new Dictionary<uint, GoldEventBonus>();

        public GoldEvent(SCChargeEnter_0x158.DBGoldEvent d)
        {
            init(d);
        }

        public void init(SCChargeEnter_0x158.DBGoldEvent d)
        {
            id = d.id;
            name = d.name;
            start_time = d.start_time;
            end_time = d.end_time;
            // Bonuses are keyed by charge_id, so calling init again updates matching entries in
            // place and adds new ones. Entries whose charge_id is missing from d.bonus are kept,
            // and if d.bonus repeats a charge_id the later row wins.
            for (int i = 0; i < d.bonus.Count; ++i)
            {
                if (bonuses.ContainsKey(d.bonus[i].charge_id))
                {
                    bonuses[d.bonus[i].charge_id].init(d.bonus[i]);
                }
                else
                {
                    bonuses[d.bonus[i].charge_id] = new GoldEventBonus(d.bonus[i]);
                }
            }
        }
    }
}
