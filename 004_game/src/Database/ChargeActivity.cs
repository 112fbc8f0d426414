/*
 * Models one charge activity for the character: the activity template, its charge event template,
 * and one ChargeActivityItem per event item keyed by item id. It is built either from the
 * character's server record through Make or directly from a template. Both paths shift start and
 * end times before IsOpen compares them with TimeUtil.Now.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
    public class ChargeActivity: _character_charge_activity
    {
        public _charge_activity activity;
        public _charge_event template;
        public Dictionary<uint, ChargeActivityItem> items = new Dictionary<uint, ChargeActivityItem>();

        public ChargeActivity(db_character_charge_activity d)
        {
            Make(d);
        }

        /// <summary>
        /// Built from a template alone: a type 2 activity counts its times from the character's
        /// register_day_time, and any other type adds the server time zone.
        /// </summary>
        public ChargeActivity(_charge_activity d)
        {
            activity = d;
            idcharge_activity = d.id;
            Init();
            if (activity.type == 2)
            {
                this.start_time = activity.start_time + Global.character_.register_day_time;
                this.end_time = activity.end_time + Global.character_.register_day_time;
            }
            else
            {
                this.start_time = (uint)(activity.start_time + TimeUtil.server_time_zone);
                this.end_time = (uint)(activity.end_time + TimeUtil.server_time_zone);
            }
        }

        public void Make(db_character_charge_activity d)
        {
            Set(d);
            activity = Global.getTemplate("charge_activity", idcharge_activity) as _charge_activity;
            Init();
            // Type 1 takes the template's times; other types shift the times stored in the
            // character record.
            if (activity.type == 1)
            {
                this.start_time = (uint)(activity.start_time + TimeUtil.server_time_zone);
                this.end_time = (uint)(activity.end_time + TimeUtil.server_time_zone);
            }
            else
            {
                this.start_time = (uint)(this.start_time + TimeUtil.server_time_zone);
                this.end_time = (uint)(this.end_time + TimeUtil.server_time_zone);
            }
        }

        /// <summary>
        /// Requires activity to be set. Items already present are kept, so only missing event items
        /// are added.
        /// </summary>
        void Init()
        {
            template = Global.getTemplate("charge_event", activity.idcharge_event) as _charge_event;
            
            for (int i = 0; i < template.m_charge_event_items.Count; i++)
            {
                if (!items.ContainsKey(template.m_charge_event_items[i].id))
                {
                    items[template.m_charge_event_items[i].id] = new ChargeActivityItem(template.m_charge_event_items[i]);
                }
            }
        }

        public bool IsOpen()
        {
            if (!activity.isopen)
                return false;
            // The window is inclusive at both ends.
            if (this.start_time > TimeUtil.Now || this.end_time < TimeUtil.Now)
            {
                return false;
            }
            return true;
        }

    }
}
