/*
 * Applies the result of taking mail attachments. Every listed mail still held locally is flagged
 * read and taken, and the unread counter is replaced by the server's count. Any returned rewards
 * are then added to the character.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMailAttachmentsGet : HandlerT<SCMailAttachmentsGet_0x133>
    {
        public HandlerMailAttachmentsGet()
            : base(0x133)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCMailAttachmentsGet_0x133 packet = pktObj as SCMailAttachmentsGet_0x133;
            for (int i = 0; i < packet.idmails.Count; i++)
            {
                // Ids missing from the local mails map are skipped, so an id for a mail already
                // removed does not stop the loop.
                if (Global.character_.mails.ContainsKey(packet.idmails[i]))
                {
                    Global.character_.mails[packet.idmails[i]].read = true;
                    Global.character_.mails[packet.idmails[i]].taken = true;
                }
            }
            Global.character_.mail_new_count = packet.count;
            // A null bonuses skips only the reward grant. The flags and the count have already
            // been applied above.
            if (packet.bonuses != null)
            {
                for (int i = 0; i < packet.bonuses.bonuses.Count; i++)
                {
                    game.net.data.StoC.Treasure treasure = packet.bonuses.bonuses[i];
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }
            }
        }
    }
}
