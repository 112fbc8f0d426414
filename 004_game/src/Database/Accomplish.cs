/*
 * Wraps character database rows for accomplishments, weekly accomplishments, achievements,
 * activities, activity awards and activity weapons, with each constructor copying a server record
 * through the inherited Set. Achievement and Activity also look up a static template through
 * Global.getTemplate and derive icon names, paths and counters from it. Activity's quest
 * properties walk the template's quest list against the global character and create any quest the
 * character lacks, so reading them can add quests to the character.
 */
using game.net.data.StoC;
using Database;

namespace Database
{
    //成就数据表
    public class Accomplish : _character_accomplish
    {
        public Accomplish(game.net.data.StoC.db_character_accomplish d)
        {
            Set(d);
        }

        /// <summary>
        /// Packs three values into one 64-bit key: the 32-bit pattern of param0 fills bits 0 to 31,
        /// type fills bits 32 to 39 and param2 starts at bit 40. For type 2, param0 5 and param2 1
        /// the key is 0x10200000005.
        /// </summary>
        public static ulong accomplish_id(byte type, int param0, int param2)
        {
            return ((ulong)type << 32) | (((uint)param0 << 0) | ((ulong)param2 << 40));
        }

        /// <summary>
        /// Builds the key from this row's own fields, so it matches a key made with accomplish_id
        /// from the same three values.
        /// </summary>
        public ulong id()
        {
            return accomplish_id(type, param0, param2);
        }
    }

    public class AccomplishWeekly : _character_accomplish_weekly
    {
        public AccomplishWeekly(game.net.data.StoC.db_character_accomplish_weekly d)
        {
            Set(d);
        }

        /// <summary>
        /// Uses the same bit layout as Accomplish.accomplish_id, so a weekly row and a normal row
        /// with equal fields get equal keys.
        /// </summary>
        public static ulong accomplish_id(byte type, int param0, int param2)
        {
            return ((ulong)type << 32) | (((uint)param0 << 0) | ((ulong)param2 << 40));
        }

        public ulong id()
        {
            return accomplish_id(type, param0, param2);
        }
    }
	
	//点将台成就表
	public class Achievement : _character_achievement
	{
		/// <summary>
		/// Set by either constructor; stays null when no achievement template exists for the id.
		/// </summary>
		public _achievement template = null;
		public bool finished = false;
		public string icon;
		public Achievement(game.net.data.StoC.db_character_achievement d)
        {
            Set(d);

            // A row that came from the server starts as finished, but daily and activity
            // achievements are then set back to unfinished.
            finished = true;
			template = global::Global.getTemplate("achievement", d.idachievement) as _achievement;
			if(IsDaily) finished = false;
			got = d.got;

			SetIcon();
        }
		
		/// <summary>
		/// Builds an entry from the template alone, for an achievement with no server row: not got
		/// and not finished.
		/// </summary>
		public Achievement(_achievement d)
		{
			idachievement = d.id;
			got = false;
			finished = false;
			template = d;
			SetIcon();
		}

		/// <summary>
		/// Picks the background sprite from the template's category. With no template, or a type
		/// not listed here, icon keeps its old value.
		/// </summary>
		public void SetIcon()
		{
			if(template == null) return;
			if(IsDaily) icon = "ui_di_richang";
			else if(template.type == (int)achieve_type.kZhuTask) icon = "ui_di_zhuxian";
			else if(template.type == (int)achieve_type.kOther) icon = "ui_di_shouji";
			else if(template.type == (int)achieve_type.kTiaoZhan) icon = "ui_di_tiaozhan";
		}
		
		/// <summary>
		/// True for the kDaily and kActivity types. It reads template.type, so the template must be
		/// loaded before this is used.
		/// </summary>
		public bool IsDaily
		{
			get { return template.type == (int)achieve_type.kDaily || template.type == (int)achieve_type.kActivity; }
		}
	}

    public class Activity : _activity
    {
        public _activity_template template = null;
        public int remain_count = 0;
        public int buy_count = 0;
        public string m_icon;
		public string m_small_icon;
        public string m_portaitIcon;

        public Activity(game.net.data.StoC.db_activity d)
        {
            SetActivity(d);  
        }

        /// <summary>
        /// Also used to refresh an existing object with a new record. The template and the icon
        /// paths come from the activity id.
        /// </summary>
        public void SetActivity(game.net.data.StoC.db_activity d)
        {
            Set(d);
			template = global::Global.getTemplate("activity_template", d.id) as _activity_template;
            if (template != null)
            {
                m_icon = "icon/event/" + template.icon;
                // With an empty big_icon the portrait falls back to a path built from the
                // inherited icon field, which Set(d) has just filled.
                if (template.big_icon.Length > 0)
                {
                    m_portaitIcon = "icon/" + template.big_icon;
                }
                else
                {
                    m_portaitIcon = "icon/event/activity_" + icon;
                }
				m_small_icon = "icon/" + template.small_icon;
            }
            // Each refresh resets the counters: remain_count starts at the record's limit_count
            // and buy_count goes back to 0.
            remain_count = (int)limit_count;
            buy_count = 0;
        }

        /// <summary>
        /// True when the character has no record for this activity or the record is flagged
        /// is_refresh. Otherwise it is true at the first template quest that is both new and
        /// unlocked.
        /// </summary>
        public bool have_new
        {
            get
            {
                _character_activity activity = global::Global.character_.getActivity(id);

                if (activity == null || activity.is_refresh)
                {
                    return true;
                }
                else
                {
                    for (int i = 0; i < template.m_activity_quests.Count; i++)
                    {
                        _activity_quest inquest = template.m_activity_quests[i];

                        _quest refreshQuest = global::Global.getTemplate("quest", inquest.idquest) as _quest;
                        Quest quest = global::Global.character_.GetQuest(refreshQuest.id);

                        if (quest == null)
                        {
                            // A quest the character lacks is created and then fetched again, so
                            // reading this property can add quests.
                            global::Global.character_.newQuest(refreshQuest.id);
                            quest = global::Global.character_.GetQuest(refreshQuest.id);
                        }

                        if (quest.isnew && quest.unlocked)
                        {
                            return true;                           
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// True at the first template quest that is real_unlocked. It skips play_type 1 quests
        /// whose prev_finished is set, and it is false when the template is null.
        /// </summary>
        public bool have_quest
        {
            get
            {
                if (template == null)
                {
                    return false;
                }
                else
                {
                    for (int i = 0; i < template.m_activity_quests.Count; i++)
                    {
                        _activity_quest inquest = template.m_activity_quests[i];

                        _quest activityQuest = global::Global.getTemplate("quest", inquest.idquest) as _quest;
                        Quest quest = global::Global.character_.GetQuest(activityQuest.id);

                        if (quest == null)
                        {
                            global::Global.character_.newQuest(activityQuest.id);
                            quest = global::Global.character_.GetQuest(activityQuest.id);
                        }

                        if (quest == null)
                        {
                            continue;
                        }

                        // Play_type 1 quests with prev_finished set never count.
                        if (quest.template.play_type == 1 && quest.prev_finished)
                        {
                            continue;
                        }


                        if (quest.real_unlocked)
                        {
                            return true;
                        }
                    }

                    return false;
                }
                
            }
        }

        /// <summary>
        /// True at the first play_type 2 quest with a sweep_star of 3 or more. It uses the same
        /// quest creation and skip rules as have_quest.
        /// </summary>
        public bool have_free_quest
        {
            get
            {
                if (template == null)
                {
                    return false;
                }
                else
                {
                    for (int i = 0; i < template.m_activity_quests.Count; i++)
                    {
                        _activity_quest inquest = template.m_activity_quests[i];

						_quest activityQuest = global::Global.getTemplate("quest", inquest.idquest) as _quest;
                        Quest quest = global::Global.character_.GetQuest(activityQuest.id);

                        if (quest == null)
                        {
                            global::Global.character_.newQuest(activityQuest.id);
                            quest = global::Global.character_.GetQuest(activityQuest.id);
                        }

                        if (quest == null)
                        {
                            continue;
                        }

                        if (quest.template.play_type == 1 && quest.prev_finished)
                        {
                            continue;
                        }

                        if (quest.template.play_type == 2 && quest.sweep_star >= 3)
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }
        }
    }

    public class ActivityAward : _character_activity_award
    {
        public ActivityAward(game.net.data.StoC.db_character_activity_award d)
        {
            Set(d);
        }

        /// <summary>
        /// Builds a record holding only the template id and the progress, then copies it with Set
        /// like the server-record constructor.
        /// </summary>
        public ActivityAward(uint progress, uint id_activity_template)
        {
            game.net.data.StoC.db_character_activity_award d = new game.net.data.StoC.db_character_activity_award();
            d.idactivity_template = id_activity_template;
            d.progress = progress;
            Set(d);
        }
    }

    public class ActivityWeapon : _character_activity_weapon
    {
        public ActivityWeapon(game.net.data.StoC.db_character_activity_weapon d)
        {
            Set(d);
        }
    }
}
