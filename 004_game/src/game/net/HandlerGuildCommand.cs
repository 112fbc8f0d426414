/*
 * Handles the direct reply to a guild command. On result 1 the cmd_msg bytes are deserialized into
 * a GuildCommand. Command 31 is settled here as a guild shop purchase, and every other command
 * goes to Database.Guild.Command with the broadcast flag false.
 */
using game.net.data.StoC;
using Database;
using System.IO;
using center;

namespace game.net
{
    public class HandlerGuildCommand : HandlerT<SCGuildCommand_0x1B2>
    {
        public HandlerGuildCommand():
            base(0x1B2)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGuildCommand_0x1B2 pkt = pktObj as SCGuildCommand_0x1B2;
            if (pkt.result == 1)
            {
                MemoryStream ms = new MemoryStream(pkt.cmd_msg);
                GuildCommand cmd = JSProtoBuf.Serializer.Deserialize<GuildCommand>(ms);
                if (pkt.command == 31)
                {
                    Global.character_.remBonus((byte)cmd.consume_type, cmd.consume_param0, cmd.consume_param1);
                    Global.character_.addBonus((byte)pkt.bonus.type, pkt.bonus.param0, pkt.bonus.param1);

					Database.ShopItem shopItem = Global.character_.shop_items[cmd.shop_item_id];
                    shopItem.buyCount++;
					// A buy_limit of -1 skips the limit bookkeeping. Otherwise the remaining limit
					// drops by one and the item becomes got at 0, so a limit of 1 is used up by
					// one purchase.
					if (shopItem.template.buy_limit != -1)
					{
						shopItem.m_buyLimit--;
						shopItem.got = shopItem.m_buyLimit == 0;
					}
                }
                else
                    Database.Guild.Command(pkt.command, cmd, false);
            }
        }
    }
}
