/*
 * Describes one event boss run as sent by the server, with times shifted by the server time zone.
 * It holds the score bonuses and purchasable items as Treasure lists, plus a link to the
 * character's own record. Init must run before isUnlocked and level can give character-specific
 * answers. Until then, or when the record belongs to another run, char_data is null and those
 * members fall back to quest unlocks and level 10.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net.data.StoC;

namespace Database
{
    public class EventBoss
    {
        public uint id;
        public string name;
        public string desc;
        public string icon;
        public uint start_time;
        public uint end_time;
        public uint bonus_end_time;
        public uint package_id;
        public uint event_shop_id;
        public List<Treasure> bonuses = new List<Treasure>();
        public List<Treasure> items = new List<Treasure>();
        public CharacterEventBoss char_data;

        public EventBoss(SCEventBoss_0x08 d)
        {
            this.id = d.id;
            this.name = d.name;
            this.desc = d.desc;
            this.icon = d.icon;
            this.start_time = (uint)(d.start_time + TimeUtil.server_time_zone);
            this.end_time = (uint)(d.end_time + TimeUtil.server_time_zone);
            this.bonus_end_time = (uint)(d.bonus_end_time + TimeUtil.server_time_zone);
            this.package_id = d.package_id;
            this.event_shop_id = d.event_shop_id;

            foreach (EventBossBonus bb in d.bonuses)
            {
                Treasure t = new Treasure((byte)bb.type, bb.param0, bb.param1);
                // The treasure id holds the score needed for this bonus.
                t.id = bb.score;
                bonuses.Add(t);
            }

            foreach (EventBossItem ei in d.items)
            {
                Treasure t = new Treasure((byte)ei.type, ei.param0, ei.param1);
                t.id = ei.id;
                // The item's cost becomes the unit price, and the treasure id holds the item id.
                t.m_unitPrice = (uint)ei.cost;
                items.Add(t);
            }

        }

        public void Init()
        {
            if (!Global.character_.event_bosss.ContainsKey(this.id))
            {
                this.char_data = null;
                return;
            }

            CharacterEventBoss ceb = Global.character_.event_bosss[this.id];

            // The record's start time is compared after the same time zone shift. A mismatch means
            // the record is from another run of this boss id, so it is not linked.
            if ((ceb.start_time + TimeUtil.server_time_zone) != this.start_time)
            {
                this.char_data = null;
                return;
            }
            
            this.char_data = ceb;
        }

        public bool isOpen
        {
            get
            {
                // Stays open through bonus_end_time, not just end_time; both bounds are inclusive.
                if (this.start_time <= TimeUtil.Now && TimeUtil.Now <= this.bonus_end_time)
                    return true;
                return false;
            }
        }

        public bool isUnlocked
        {
            get
            {
                // Without an unlocked record, the boss counts as unlocked only when the quest
                // named by its unlock rule is passed.
                if (this.char_data == null || this.char_data.unlocked == false)
                {
                    _quest_unlock unlock = Global.getQuestUnlock(_quest_unlock.TYPE.kEventBoss, id);
                    if (unlock != null)
                    {
                        Quest quest = Global.character_.GetQuest(unlock.idquest);
                        if (quest != null && quest.passed == true)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                return true;
            }
        }

        public string GetUnlockString()
        {
            return Global.GetUnlockString(_quest_unlock.TYPE.kEventBoss, id);
        }

        public int level
        {
            get
            {
                // Missing data and a stored level of 0 both give 10.
                return this.char_data == null || this.char_data.level == 0 ? 10 : (int)this.char_data.level;
            }
        }
    }
}
