/*
 * Wraps a character's activity record with its activity template and decides whether the player
 * can enter the activity. The constructor loads the record and then looks up the template by its
 * id. isUnlocked trusts the stored unlocked flag except for template type 11, the same type
 * isOutsideActivity reports. A type 11 activity must instead have passed the quest named by the
 * activity's quest unlock.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Database
{
    public class CharacterActivity : _character_activity
    {
        public _activity_template activity_template;
        public Dictionary<uint, ActivityAward> activity_awards = new Dictionary<uint, ActivityAward>();

        public CharacterActivity(game.net.data.StoC.db_character_activity d)
        {
            // Set must run first because _make reads id.
            Set(d);
            _make();
        }

        public bool isUnlocked
        {
            get
            {
                // Type 11 ignores the stored flag and falls through to the quest check.
                if (unlocked&& activity_template.type!=11)
                {
                    return true;
                }

             
                _quest_unlock unlock = Global.getQuestUnlock(_quest_unlock.TYPE.kActivity, id);
 

                // An activity with no unlock rule counts as locked.
                if (unlock == null)
                {
                    return false;
                }
                Quest quest = Global.character_.GetQuest(unlock.idquest);
                if (quest == null || quest.passed == false)
                {
                    return false;
                }
                return true;
            }
        }
        public string GetUnlockString()
        {
            return Global.GetUnlockString(_quest_unlock.TYPE.kActivity, id);
        }

        public void _make()
        {
            activity_template = Global.getTemplate("activity_template", id) as _activity_template;
        }
        public bool isOutsideActivity()
        {
            if (activity_template.type == 11)
            {
                return true;
            }
            return false;
        }
    }
}
