/*
 * Loads the character's guild state from a guild info reply. A non-empty cmd_msg is decoded and
 * used to create or update the guild and stamp its section times, then fill members, requests,
 * techs, messages and practices. An empty cmd_msg with a non-empty guild_list leaves the character
 * with no guild, and if both are empty nothing changes.
 */
using game.net.data.StoC;
using Database;
using System.IO;
using center;

namespace game.net
{
    public class HandlerGuildInfo : HandlerT<SCGuildInfo_0x1B1>
    {
        public HandlerGuildInfo():
            base(0x1B1)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGuildInfo_0x1B1 pkt = pktObj as SCGuildInfo_0x1B1;
            if (pkt.result == 1)
            {
                if (pkt.cmd_msg != null && pkt.cmd_msg.Length > 0)
                {
                    MemoryStream ms = new MemoryStream(pkt.cmd_msg);
                    GuildCommand cmd = JSProtoBuf.Serializer.Deserialize<GuildCommand>(ms);
                    if (Global.character_.guild == null)
                        Global.character_.guild = new Database.Guild(cmd.guild);
                    else
                        Global.character_.guild.Set(cmd.guild);

                    Database.Guild guild = Global.character_.guild;
                    // All five section timestamps take the single command time.
                    guild.guild_time = cmd.time;
                    guild.tech_time = cmd.time;
                    guild.request_time = cmd.time;
                    guild.practice_time = cmd.time;
					guild.member_time = cmd.time;

                    if (cmd.members.Count > 0)
                        guild.makeMembers(cmd.members);

                    // Requests are rebuilt when request_time is positive, whatever the request
                    // count.
                    if (cmd.request_time > 0)
                        guild.makeRequests(cmd.requests);

                    // Techs live in the static Database.Guild.techs table, so each returned id
                    // must already be present there. Guild levels come from techs and the player's
                    // own levels from member_techs.
                    for (int i = 0; i < cmd.techs.Count; ++i)
                        Database.Guild.techs[cmd.techs[i].id].Set(cmd.techs[i]);

                    for (int i = 0; i < cmd.member_techs.Count; ++i)
                        Database.Guild.techs[cmd.member_techs[i].id].my_level = cmd.member_techs[i].level;

                    for (int i = 0; i < cmd.msgs.Count; ++i)
                        guild.addMessage(cmd.msgs[i]);

                    // Fewer than 20 returned messages sets msg_nomore, while 20 or more leaves the
                    // flag as it was.
                    if (cmd.msgs.Count < 20)
                        guild.msg_nomore = true;

                    if (cmd.practices.Count > 0)
                        guild.makePractices(cmd.practices);
                }
                else if (pkt.guild_list != null && pkt.guild_list.Length > 0)
                {
                    Global.character_.guild = null;
                }

            }
        }
    }
}
