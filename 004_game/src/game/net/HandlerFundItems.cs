/*
 * Rebuilds the character's fund item table on every reply. A fresh dictionary is filled with one
 * FundItem per fund_item template, and then each server item overwrites its template entry by id.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFundItems : HandlerT<SCFundItems_0x194>
    {
        public HandlerFundItems():
            base(0x194)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFundItems_0x194 pkt = pktObj as SCFundItems_0x194;
            Global.character_.fund_items = new Dictionary<uint, FundItem>();
            var list = Global.getTemplates("fund_item");
            foreach (object obj in list.Values)
            {
                _fund_item fund_item = obj as _fund_item;
                Global.character_.fund_items[fund_item.id] = new FundItem(fund_item);
            }

            // This pass must run after the template pass so that server state wins; ids the
            // templates lack are added as new entries.
            for (int i = 0; i < pkt.items.Count; ++i)
                Global.character_.fund_items[pkt.items[i].id] = new FundItem(pkt.items[i]);
        }
    }
}
