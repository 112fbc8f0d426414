using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
    /// <summary>
    /// A card package the character can draw from. card_package_id is the package activity; its
    /// open times are db_start_time and db_end_time (an end of 0 stays open), and template is the
    /// card package it draws from.
    /// </summary>
    public class CardPackage : _character_card_package
    {
        public _card_package_activity activity;
        public _card_package template;
        public uint db_start_time;
        public uint db_end_time;
        public bool show_got = false;
        public Dictionary<uint, db_character_card_package_item> items = new Dictionary<uint, db_character_card_package_item>();

        public CardPackage(db_character_card_package d)
        {
            Set(d);
            activity = Global.getTemplate("card_package_activity", card_package_id) as _card_package_activity;
            if (activity != null)
            {
                template = Global.getTemplate("card_package", activity.template_id) as _card_package;
                db_start_time = activity.start_time;
                db_end_time = activity.end_time;
            }
            else
            {
                template = Global.getTemplate("card_package", card_package_id) as _card_package;
            }
        }

        public static bool IsOpen(_card_package_activity a)
        {
            return a.isopen && (a.end_time == 0 || (a.start_time <= TimeUtil.Now && TimeUtil.Now <= a.end_time));
        }
    }
}
