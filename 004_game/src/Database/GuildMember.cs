/*
 * Wraps a guild member record from the network and adds a Card built from the member's display
 * card id. Set copies every field and rebuilds that card, while the properties turn class_type
 * into rank checks and a display name.
 */
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class GuildMember : center.GuildMember
    {
        public Card card;

        public GuildMember(center.GuildMember d)
        {
            Set(d);
        }

        /// <summary>
        /// Class 1 is chief, 1 or 2 is official and 3 is member, the same values Guild.Command
        /// compares when it promotes.
        /// </summary>
        public bool isChief
        {
            get
            {
                return class_type == 1;
            }
        }

        public bool isOffical
        {
            get
            {
                return class_type == 1 || class_type == 2;
            }
        }

        public bool isMember
        {
            get
            {
                return class_type == 3;
            }
        }

        public void Set(center.GuildMember d)
        {
            iduser = d.iduser;
            idserver = d.idserver;
            name = d.name;
            level = d.level;
            idcard_show = d.idcard_show;
            class_type = d.class_type;
            intro = d.intro;
            total_contribution = d.total_contribution;
            achievement_point = d.achievement_point;
            collection_point = d.collection_point;
            collection_card_count = d.collection_card_count;
            login_time = d.login_time;
            request_time = d.request_time;
            sign_time = d.sign_time;
            donate_time = d.donate_time;

            // A new Card is created on every Set, even when idcard_show has not changed.
            card = new Card(idcard_show);
        }

        public string class_type_name
        {
            get
            {
                return classTypeName(class_type);
            }
        }

        /// <summary>
        /// type is 1-based: type 1 reads kGuild_memberClass0, the same texts used for
        /// Guild.promote_names.
        /// </summary>
        public static string classTypeName(uint type)
        {
            return Global.getText((uint)Common.TEXTID.kGuild_memberClass0 + type - 1);
        }
    }
}
