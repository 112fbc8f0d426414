/*
 * Applies a guild command broadcast. On result 1 the cmd_msg bytes are deserialized into a
 * GuildCommand and handed to Database.Guild.Command with the broadcast flag true.
 */
using game.net.data.StoC;
using Database;
using System.IO;
using center;

namespace game.net
{
    public class HandlerGuildCommandBroadcast : HandlerT<SCGuildCommandBroadcast_0x1B3>
    {
        public HandlerGuildCommandBroadcast():
            base(0x1B3)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGuildCommandBroadcast_0x1B3 pkt = pktObj as SCGuildCommandBroadcast_0x1B3;
            if (pkt.result == 1)
            {
                MemoryStream ms = new MemoryStream(pkt.cmd_msg);
                GuildCommand cmd = JSProtoBuf.Serializer.Deserialize<GuildCommand>(ms);
                Database.Guild.Command(pkt.command, cmd, true);
            }
        }
    }
}
