/*
 * Wraps a teaching record with its template and decides, through static tables of callbacks keyed
 * by teaching id, whether it may start or finish. An id with no callback passes, and a finished
 * teaching never passes. CheckBattle separately matches a quest sub-step against the character's
 * current quest and its progress.
 */
using System.Collections.Generic;
using Database;
using game.net.data.StoC;

namespace Database
{
    public class Teaching : _character_teaching
    {
        public Teaching(db_character_teaching d)
        {
            Set(d);
            template = Global.getTemplate("teaching", d.idteaching) as _teaching;

            real_unlock = true;

            Check();
        }

        public delegate bool delegateCheck(Teaching d);
        /// <summary>
        /// These tables are filled from outside this class. Check and CheckFinish look up the
        /// teaching's own id here.
        /// </summary>
        public static Dictionary<uint, delegateCheck> checkStartFuncs = new Dictionary<uint, delegateCheck>();
        public static Dictionary<uint, delegateCheck> checkFinishFuncs = new Dictionary<uint, delegateCheck>();

        public bool Check()
        {
            if (finished) return false;

            if (checkStartFuncs.ContainsKey(idteaching))
            {
                return checkStartFuncs[idteaching](this);
            }

            return true;
        }

        public bool CheckFinish()
        {
            if (finished) return false;

            if (checkFinishFuncs.ContainsKey(idteaching))
            {
                return checkFinishFuncs[idteaching](this);
            }

            return true;
        }

        public uint CheckBattle(uint quest_sub_id)
        {
            if (finished) return 0;

            // CheckBattle returns the teaching's template id, and sets real_unlock, only when the
            // sub-quest belongs to the character's current quest and its progress equals that
            // quest's current progress. Otherwise it returns 0.
            _quest_sub qs = Global.getTemplate("quest_sub", quest_sub_id) as _quest_sub;

            if (qs != null)
            {
                if (Global.character_.cur_quest != null &&
                    Global.character_.cur_quest.idquest == qs.idquest)
                {
                    if (Global.character_.cur_quest.progress == qs.progress)
                    {
                        real_unlock = true;
                        return template.id;
                    }
                }
            }

            return 0;
        }

        public _teaching template;
        public bool real_unlock;
    }
}
