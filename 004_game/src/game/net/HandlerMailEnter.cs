/*
 * Loads a mailbox snapshot. It stores the server time and builds a Database.Mail for each mail,
 * keyed by idmail. It then adds each attachment to the mail it belongs to.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMailEnter : HandlerT<SCMailEnter_0x130>
    {
        public HandlerMailEnter()
            : base(0x130)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCMailEnter_0x130 packet = pktObj as SCMailEnter_0x130;
            Global.character_.mail_time = packet.time;
            for (int i = 0; i < packet.mails.Count; i++)
            {
                // Indexer assignment overwrites an existing mail that has the same id.
                Global.character_.mails[packet.mails[i].idmail] = new Database.Mail(packet.mails[i]);
            }
            // This loop runs only after every mail is stored, so each attachment can find its
            // mail. Attachments for ids that are not held are dropped.
            for (int i = 0; i < packet.attachments.Count; i++)
            {
                if (Global.character_.mails.ContainsKey(packet.attachments[i].idmail))
                {
                    Global.character_.mails[packet.attachments[i].idmail].attachments.Add(new Database.MailAttachment(packet.attachments[i]));
                }
            }
        }
    }
}
