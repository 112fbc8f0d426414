/*
 * Holds the client-side copy of the player's guild, layered over the center.Guild network fields,
 * and keeps it in step with server updates. Command is the entry point: it takes a guild command
 * code with its payload, first handles the codes that set or clear the character's guild, then
 * applies the change to this object's fields, its member, request, practice and message
 * dictionaries, the shared static techs table, or the character's bonuses. The make methods
 * reconcile whole lists, addMessage tracks the range of loaded message ids, and the Modify helpers
 * scale values by tech entries that guildTechTemplates must load first.
 */
using System.Collections.Generic;
using game.net.data;
using game.net.data.StoC;

namespace Database
{
    public class Guild : center.Guild
    {
        /// <summary>
        /// me is the entry for the current character; it is set on create and by _makeMembers, and
        /// the sign and donate branches of Command write to it.
        /// </summary>
        public GuildMember me;
        /// <summary>
        /// These times store cmd.time from the last full refresh of each part: all of them on
        /// create, and member, tech and practice times after a non-empty list arrives; the
        /// inherited request_time is set the same way.
        /// </summary>
        public uint guild_time;
        public uint tech_time;
        public uint member_time;
        public uint member_request_time;
        public uint practice_time;
        public uint msg_max_id;
        /// <summary>
        /// msg_min_id starts at 999999999 so the first addMessage lowers it to that message's id;
        /// msg_nomore is set once a messages batch brings fewer than 20 entries.
        /// </summary>
        public bool msg_nomore;
        public uint msg_min_id = 999999999;

        public Dictionary<ulong, GuildMember> members = new Dictionary<ulong, GuildMember>();
        public Dictionary<ulong, GuildMember> requests = new Dictionary<ulong, GuildMember>();
        public Dictionary<uint, GuildMessage> messages = new Dictionary<uint, GuildMessage>();
        public Dictionary<uint, GuildPractice> practices = new Dictionary<uint, GuildPractice>();

        /// <summary>
        /// The last level change and member-limit change computed by setLevel; they keep their old
        /// values when setLevel gets the current level.
        /// </summary>
        public int leveladd;
        public int playeradd;

        /// <summary>
        /// These static tables are shared by every Guild instance: techs is rebuilt at level 0 by
        /// guildTechTemplates and updated in place by Command, tag_names and promote_names hold
        /// three texts each, and shop_items lists the character's shop items with idshop 10.
        /// </summary>
        public static Dictionary<uint, GuildTech> techs = new Dictionary<uint, GuildTech>();
        public static Dictionary<uint, string> tag_names = new Dictionary<uint, string>();
        public static Dictionary<uint, string> promote_names = new Dictionary<uint, string>();
        public static List<ShopItem> shop_items = new List<ShopItem>();

        public Guild(center.Guild d)
        {
            Set(d);
        }

        /// <summary>
        /// Copies each center.Guild field; the dictionaries, the time fields and me are left
        /// untouched.
        /// </summary>
        public void Set(center.Guild d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            badge = d.badge;
            badge_frame = d.badge_frame;
            tag = d.tag;
            level = d.level;
            require_level = d.require_level;
            auto_approve = d.auto_approve;
            notice = d.notice;

            exp = d.exp;
            research_point = d.research_point;
            material = d.material;
            member_count = d.member_count;
            request_time = d.request_time;
            idowner = d.idowner;
        }

        /// <summary>
        /// Example: going from level 3 to 5 gives leveladd 2 and playeradd equal to member_limit at
        /// level 5 minus member_limit at level 3; going down gives negative values. The old
        /// template is fetched before level is overwritten.
        /// </summary>
        public void setLevel(uint _level)
        {
            if (level == _level)
            {
                return;
            }
            leveladd = (int)_level - (int)level;
            _guild_level old_level = Global.getTemplate(_guild_level.static_name, level) as _guild_level;
            level = _level;
            _guild_level new_level = Global.getTemplate(_guild_level.static_name, level) as _guild_level;

            playeradd = (int)new_level.member_limit - (int)old_level.member_limit;
        }

        public void makeMembers(List<center.GuildMember> datas)
        {
            _makeMembers(datas, members);
        }

        public void makeRequests(List<center.GuildMember> datas)
        {
            _makeMembers(datas, requests);
        }

        /// <summary>
        /// Reconciles practices with the server list keyed by practice id: ids absent from datas
        /// are dropped, existing ones are updated in place, and new ones are created. An in-place
        /// update keeps each practice's bonuss and cards lists, because GuildPractice.Set only
        /// fills them when they are empty.
        /// </summary>
        public void makePractices(List<center.GuildPractice> datas)
        {
            // Stale ids are collected first and removed afterwards, because removing from a
            // Dictionary while enumerating its Values throws InvalidOperationException.
            LeanList<uint> rs = new LeanList<uint>();
            foreach (GuildPractice gp in practices.Values)
            {
                bool exist = false;
                for (int i = 0; i < datas.Count; ++i)
                {
                    if (datas[i].id == gp.id)
                    {
                        exist = true;
                    }
                }
                if (!exist)
                    rs.Add(gp.id);
            }
            for (int i = 0; i < rs.Count; ++i)
            {
                practices.Remove(rs[i]);
            }

            for (int i = 0; i < datas.Count; ++i)
            {
                center.GuildPractice d = datas[i];
                if (practices.ContainsKey(d.id))
                {
                    practices[d.id].Set(d);
                }
                else
                {
                    practices[d.id] = new GuildPractice(d);
                }
            }
        }

        /// <summary>
        /// Drops entries whose iduser is missing from datas, updates matching ones in place and
        /// adds the rest. This runs for both members and requests, so me is reassigned whenever the
        /// character's id appears in either list; if the id is absent, me keeps its previous
        /// reference.
        /// </summary>
        private void _makeMembers(List<center.GuildMember> datas, Dictionary<ulong, GuildMember> _members)
        {
            LeanList<ulong> rs = new LeanList<ulong>();
            foreach (GuildMember gm in _members.Values)
            {
                bool exist = false;
                for (int i = 0; i < datas.Count; ++i)
                {
                    if (datas[i].iduser == gm.iduser)
                    {
                        exist = true;
                    }
                }
                if (!exist)
                    rs.Add(gm.iduser);
            }
            for (int i = 0; i < rs.Count; ++i)
            {
                _members.Remove(rs[i]);
            }

            for (int i = 0; i < datas.Count; ++i)
            {
                center.GuildMember d = datas[i];
                if (_members.ContainsKey(d.iduser))
                {
                    _members[d.iduser].Set(d);
                }
                else
                {
                    _members[d.iduser] = new GuildMember(d);
                }
                if (d.iduser == Global.character_.id)
                {
                    me = _members[d.iduser];
                }
            }
        }

        /// <summary>
        /// Stores or replaces the message by id and widens the loaded id range. Example: with ids
        /// 40 to 59 loaded, adding 60 raises msg_max_id to 60 while msg_min_id stays 40.
        /// </summary>
        public void addMessage(center.GuildMessage msg)
        {
            messages[msg.id] = new GuildMessage(msg);

            if (msg_max_id < msg.id)
            {
                msg_max_id = msg.id;
            }

            if (msg_min_id > msg.id)
            {
                msg_min_id = msg.id;
            }
        }

        /// <summary>
        /// Adds param1 percent from the tech with id 1. Example: exp 200 with param1 15 gives 200 +
        /// 3000/100 = 230. Integer division truncates, so exp 7 gives 7 + 105/100 = 8. At tech
        /// level 0 the value is returned unchanged, because guild_level then holds the level 1 row
        /// from GuildTech's constructor.
        /// </summary>
        public int expModify(int exp)
        {
            if (techs[1].level == 0)
            {
                return exp;
            }
            return exp + exp * (int)techs[1].guild_level.param1 / 100;
        }

        /// <summary>
        /// Works like expModify, but uses the tech with id 2.
        /// </summary>
        public int techModify(int point)
        {
            if (techs[2].level == 0)
            {
                return point;
            }
            return point + point * (int)techs[2].guild_level.param1 / 100;
        }

        /// <summary>
        /// Subtracts param1 percent from the tech with id 5. Example: t 600 with param1 20 gives
        /// 600 - 12000/100 = 480.
        /// </summary>
        public int timeModify(int t)
        {
            if (techs[5].level == 0)
            {
                return t;
            }
            return t - t * (int)techs[5].guild_level.param1 / 100;
        }

        /// <summary>
        /// Works like expModify, but uses the tech with id 4; GuildPractice uses it to scale
        /// practice rewards.
        /// </summary>
        public int bonusModify(int d)
        {
            if (techs[4].level == 0)
            {
                return d;
            }
            return d + d * (int)techs[4].guild_level.param1 / 100;
        }

        /// <summary>
        /// Seats up to 6 are always open. Higher seats need the tech with id 3 above level 0, and
        /// that tech opens param1 more seats. Example: param1 2 enables seats 7 and 8, but not 9.
        /// </summary>
        public bool seatEnable(byte seat)
        {
            if (seat <= 6) return true;
            if (techs[3].level == 0)
            {
                return false;
            }
            return seat <= (6 + techs[3].guild_level.param1);
        }

        /// <summary>
        /// Shop tier l is available once the level of the tech with id 6 reaches l, so l 0 is
        /// always available.
        /// </summary>
        public bool shopEnable(uint l)
        {
            return l <= techs[6].level;
        }

        /// <summary>
        /// Builds badge and frame resource names by appending the index.
        /// </summary>
        public static string badgeName(uint idx)
        {
            return "badge_a" + idx;
        }

        public static string badgeFrameName(uint idx)
        {
            return "badge_b" + idx;
        }

        /// <summary>
        /// idx is 1-based, so idx 1 reads the text at kGuildTypeBegin, the same offsets that fill
        /// tag_names.
        /// </summary>
        public static string tagName(uint idx)
        {
            return Global.getText((uint)Common.TEXTID.kGuildTypeBegin + idx - 1);
        }

        /// <summary>
        /// Resets every tech to level 0, so real levels arrive only later through the techs command
        /// (29) or a tech buy. It reads Global.character_.shop_items, so the character must be
        /// loaded first; the shop items are then sorted with gt.
        /// </summary>
        public static void guildTechTemplates()
        {
            techs.Clear();
            Dictionary<uint, object> templates = Global.getTemplates(_guild_tech_template.static_name);
            foreach (object o in templates.Values)
            {
                _guild_tech_template t = o as _guild_tech_template;
                techs[t.id] = new GuildTech(t, 0);
            }

            tag_names.Clear();
            for (uint i = 1; i <= 3; ++i)
            {
                tag_names[i] = Global.getText((uint)Common.TEXTID.kGuildTypeBegin + i - 1);
            }

            promote_names.Clear();
            for (uint i = 1; i <= 3; ++i)
            {
                promote_names[i] = Global.getText((uint)Common.TEXTID.kGuild_memberClass0 + i - 1);
            }

            shop_items.Clear();
            foreach (ShopItem item in Global.character_.shop_items.Values)
            {
                if (item.idshop == 10)
                {
                    shop_items.Add(item);
                }
            }
            shop_items.Sort(gt);
        }

        /// <summary>
        /// Resource names and text for the current badge, frame and tag values.
        /// </summary>
        public string badge_name
        {
            get
            {
                return badgeName(badge);
            }
        }

        public string badge_frame_name
        {
            get
            {
                return badgeFrameName(badge_frame);
            }
        }

        public string tag_name
        {
            get
            {
                return tagName(tag);
            }
        }

        /// <summary>
        /// Handles the codes that change which guild the character has before the null check below.
        /// Create (1) builds a new guild from cmd.guild with members[0] as me, adds any practices,
        /// charges the cost and stamps every refresh time with cmd.time; there is no branch for
        /// code 1 further down.
        /// </summary>
        public static void Command(uint command, center.GuildCommand cmd, bool bBroadcast)
        {
            Guild guild = Global.character_.guild;
            if (command == 1) // create
            {
                Global.character_.guild = guild = new Guild(cmd.guild);
                guild.members[cmd.members[0].iduser] = guild.me = new GuildMember(cmd.members[0]);
                if (cmd.practices.Count > 0)
                {
                    guild.makePractices(cmd.practices);
                }
                Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);

                guild.guild_time = cmd.time;
                guild.tech_time = cmd.time;
                guild.request_time = cmd.time;
                guild.practice_time = cmd.time;
                guild.member_time = cmd.time;
            }
            else if (command == 5) // approve
            {
                // When the approved member is the character and the guild UI is visible, the UI
                // requests fresh guild info and the method returns. Otherwise the code falls
                // through to the approve branch below, which adds the member.
                if (cmd.members[0].iduser == Global.character_.id)
                {
                    GuildUI gui = UIManager.getUI<GuildUI>();
                    if (gui.IsVisible())
                    {
                        gui.cs_guild_info_0x1B1();
                        return;
                    }
                }
            }
            else if (command == 7) // kick
            {
                // A kick of the character always returns here, and the guild is cleared only while
                // the UI is visible. Kicks of other members fall through to the removal below.
                if (cmd.members[0].iduser == Global.character_.id)
                {
                    GuildUI gui = UIManager.getUI<GuildUI>();
                    if (gui.IsVisible())
                    {
                        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText((uint)Common.TEXTID.kGuild_info_kickYou), null);
                        gui.Return();
                        gui.Destroy();
                        Global.character_.guild = null;
                    }
                    return;
                }
            }
            else if (command == 32) // ban
            {
                // A ban always returns, whoever is in cmd.members.
                GuildUI gui = UIManager.getUI<GuildUI>();
                if (gui.IsVisible())
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1645), null);
                    gui.Return();
                    gui.Destroy();
                    Global.character_.guild = null;
                }
                return;
            }

            // guild holds the guild read at entry, or the new guild after a create, so every later
            // branch is skipped when the character has no guild.
            if (guild == null) return;

            if (command == 3) { } // level
            else if (command == 5) // approve
            {
                guild.members[cmd.members[0].iduser] = new GuildMember(cmd.members[0]);
                if (guild.requests.ContainsKey(cmd.members[0].iduser))
                {
                    guild.requests.Remove(cmd.members[0].iduser);
                }
            }
            else if (command == 6) // deny
            {
                if (guild.requests.ContainsKey(cmd.members[0].iduser))
                {
                    guild.requests.Remove(cmd.members[0].iduser);
                }
            }
            else if (command == 26) // practice join
            {

                // Seats each listed card at the practice, then refreshes the practice record from
                // cmd.practices[0].
                for (int i = 0; i < cmd.practice_cards.Count; ++i)
                {
                    Global.character_.cards[cmd.practice_cards[i]].practice_seat = cmd.practices[0].id;
                }
                guild.practices[cmd.practices[0].id].Set(cmd.practices[0]);
            }
            else if (command == 27) // practice stop
            {
                // Marks the practice finished and frees every card seated at it.
                guild.practices[cmd.practices[0].id].finished = true;
                foreach (Card c in Global.character_.cards.Values)
                {
                    if (c.practice_seat == cmd.practices[0].id)
                    {
                        c.practice_seat = 0;
                    }
                }
            }
            else if (command == 28) // practice finish
            {
                // The freed cards are remembered so that experience bonuses go to exactly the
                // cards that took part in this practice.
                guild.practices[cmd.practices[0].id].finished = true;
                List<Card> cs = new List<Card>();
                foreach (Card c in Global.character_.cards.Values)
                {
                    if (c.practice_seat == cmd.practices[0].id)
                    {
                        c.practice_seat = 0;
                        cs.Add(c);
                    }
                }
                bool level_change = false;
                // Bonus routing: card experience goes to each freed card, and research points and
                // material are added to the guild. Guild experience only raises a flag; every
                // other bonus goes to the character.
                for (int i = 0; i < cmd.bonuss.Count; ++i)
                {
                    center.Treasure b = cmd.bonuss[i];
                    if (b.type == (byte)bonus.TYPE.kExpCard)
                    {
                        for (int n = 0; n < cs.Count; ++n)
                        {
                            cs[n].addExp(b.param1);
                        }
                        continue;
                    }
                    else if (b.type == (byte)bonus.TYPE.kGuild)
                    {
                        if (b.param0 == (byte)bonus.GUILD_TYPE.kResearchPoint)
                        {
                            guild.research_point += b.param1;
                            continue;
                        }
                        else if (b.param0 == (byte)bonus.GUILD_TYPE.kGuildExp)
                        {
                            level_change = true;
                            continue;
                        }
                        else if (b.param0 == (byte)bonus.GUILD_TYPE.kMaterial)
                        {
                            guild.material += b.param1;
                            continue;
                        }
                    }
                    // Any bonus not handled above, including guild bonuses with other param0
                    // values, reaches here.
                    Global.character_.addBonus((byte)b.type, b.param0, b.param1);
                }
                // Guild experience is not summed from param1; exp and level are taken from
                // cmd.guild, and only when cmd.guild is present.
                if (cmd.guild != null && level_change)
                {
                    guild.exp = cmd.guild.exp;
                    guild.setLevel(cmd.guild.level);
                }
                // The cost is charged only when its type is not kNull and its amount is positive.
                if (cmd.consume_type != (uint)bonus.TYPE.kNull && cmd.consume_param1 > 0)
                {
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                }
            }
            else if (command == 22) // tech buy
            {
                // Updates the shared static tech entry, deducts consume_param1 from research
                // points, and redraws that tech's item if the tech page exists.
                GuildTech gt = techs[cmd.techs[0].id];
                gt.Set(cmd.techs[0]);
                guild.research_point -= cmd.consume_param1;

                GuildUI gui = UIManager.getUI<GuildUI>();
                if (gui.ctrl != null && gui.ctrl.tech_ctrl != null)
                {
                    gui.ctrl.tech_ctrl.tech_items[gt.id].Init(gt, gui, false, false);
                }
            }
            else if (command == 23) // tech donate
            {
                // Only my_level is updated here; the tech's level stays the same.
                techs[cmd.techs[0].id].my_level = cmd.techs[0].level;
                Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
            }
            else if (command == 15) // sign
            {
                // Guild-wide values update for every receiver. The character's sign time,
                // contribution and bonus are applied only when bBroadcast is false; the donate
                // branches below follow the same split.
                guild.research_point += cmd.bonus_tech_point;
                guild.exp = cmd.guild.exp;
                guild.setLevel(cmd.guild.level);

                if (!bBroadcast)
                {
                    guild.me.sign_time = cmd.members[0].sign_time;
                    Global.character_.addBonus((byte)bonus.TYPE.kGuild, (byte)bonus.GUILD_TYPE.kContribution, cmd.bonus_contribution);
                    guild.me.total_contribution += (uint)cmd.bonus_contribution;
                }
            }
            else if (command == 16) // donate gold
            {
                guild.exp = cmd.guild.exp;
                guild.setLevel(cmd.guild.level);
                guild.research_point += cmd.bonus_tech_point;
                if (!bBroadcast)
                {
                    guild.me.donate_time = cmd.members[0].donate_time;
                    Global.character_.addBonus((byte)bonus.TYPE.kGuild, (byte)bonus.GUILD_TYPE.kContribution, cmd.bonus_contribution);
                    guild.me.total_contribution += (uint)cmd.bonus_contribution;
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                }
            }
            else if (command == 17) // donate ingot
            {
                guild.exp = cmd.guild.exp;
                guild.setLevel(cmd.guild.level);
                if (!bBroadcast)
                {
                    Global.character_.addBonus((byte)bonus.TYPE.kGuild, (byte)bonus.GUILD_TYPE.kContribution, cmd.bonus_contribution);
                    guild.me.total_contribution += (uint)cmd.bonus_contribution;
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                }
            }
            else if (command == 18) // donate material
            {
                // Material donations add bonus_material directly and leave exp and level
                // unchanged.
                guild.material += cmd.bonus_material;
                if (!bBroadcast)
                {
                    Global.character_.addBonus((byte)bonus.TYPE.kGuild, (byte)bonus.GUILD_TYPE.kContribution, cmd.bonus_contribution);
                    guild.me.total_contribution += (uint)cmd.bonus_contribution;
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                }
            }
            else if (command == 8) // name
            {
                guild.name = cmd.guild.name;
                if (!bBroadcast)
                {
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                }
            }
            else if (command == 9) // badge
            {
                guild.badge = cmd.guild.badge;
                guild.badge_frame = cmd.guild.badge_frame;
                if (!bBroadcast)
                {
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                }
            }
            else if (command == 12) // tag
            {
                guild.tag = cmd.guild.tag;
            }
            else if (command == 13) // require level
            {
                guild.require_level = cmd.guild.require_level;
                guild.auto_approve = cmd.guild.auto_approve;
            }
            else if (command == 10) // description
            {
                guild.desc = cmd.guild.desc;
            }
            else if (command == 11) // notice
            {
                guild.notice = cmd.guild.notice;
            }
            else if (command == 19) // members
            {
                // An empty list leaves members and member_time untouched.
                if (cmd.members.Count > 0)
                {
                    guild.makeMembers(cmd.members);
                    guild.member_time = cmd.time;
                }
            }
            else if (command == 20) // requests
            {
                // This is gated on cmd.request_time rather than on the list size, so an empty list
                // with a positive request_time clears all requests.
                if (cmd.request_time > 0)
                {
                    guild.makeRequests(cmd.requests);
                    guild.request_time = cmd.time;
                }
            }
            else if (command == 29) // techs
            {
                if (cmd.techs.Count > 0)
                {
                    for (int i = 0; i < cmd.techs.Count; ++i)
                    {
                        techs[cmd.techs[i].id].Set(cmd.techs[i]);
                    }
                    guild.tech_time = cmd.time;
                }
            }
            else if (command == 25) // practices
            {
                if (cmd.practices.Count > 0)
                {
                    guild.makePractices(cmd.practices);
                    guild.practice_time = cmd.time;
                }
            }
            else if (command == 21) // messages
            {
                // Example: a batch of 12 messages is stored and sets msg_nomore, while a batch of
                // 20 leaves it false.
                for (int i = 0; i < cmd.msgs.Count; ++i)
                {
                    guild.addMessage(cmd.msgs[i]);
                }
                if (cmd.msgs.Count < 20)
                {
                    guild.msg_nomore = true;
                }
            }
            else if (command == 14) // new message
            {
                // The message is always stored, but it is added to the screen only when the guild
                // UI is visible with its message page active.
                guild.addMessage(cmd.msgs[0]);
                GuildUI gui = UIManager.getUI<GuildUI>();
                if (gui.IsVisible() && gui.ctrl.main_ctrl != null && gui.ctrl.main_ctrl.pageMessage.gameObject.activeInHierarchy)
                {
                    gui.ctrl.main_ctrl.addMessage(guild.messages[cmd.msgs[0].id], true);
                }
            }
            else if (command == 24) // promote
            {
                // Applies only to known members. A promotion to chief first demotes every current
                // chief to deputy and moves idowner, then sets the target's class, so the target
                // ends up as the only chief.
                center.GuildMember gm = cmd.members[0];
                if (guild.members.ContainsKey(gm.iduser))
                {
                    if (gm.class_type == (byte)Common.GUILD_CLASS_TYPE.kChief)
                    {
                        foreach (GuildMember g in guild.members.Values)
                        {
                            if (g.isChief)
                            {
                                g.class_type = (byte)Common.GUILD_CLASS_TYPE.kDeputy;
                            }
                        }
                        guild.idowner = gm.iduser;
                    }
                    guild.members[gm.iduser].class_type = gm.class_type;
                }
            }
            else if (command == 2) // leave
            {
                Global.character_.guild = null;
            }
            else if (command == 7) // kick
            {
                // Reached only for kicks of other members, because a kick of the character
                // returned earlier.
                if (guild.members.ContainsKey(cmd.members[0].iduser))
                {
                    guild.members.Remove(cmd.members[0].iduser);
                }
            }
        }

        /// <summary>
        /// Orders shop items by sort_id ascending, then by id ascending; guildTechTemplates uses it
        /// to sort shop_items.
        /// </summary>
        static int gt(ShopItem x, ShopItem y)
        {
            if (x.sort_id == y.sort_id)
            {
                return x.id < y.id ? -1 : 1;
            }
            return x.sort_id < y.sort_id ? -1 : 1;
        }
    }
}
