/*
 * Merges the server's global events into Global.global_events by event type, creating entries as
 * needed. It then keeps Global.charge_package in step with the "charge_package" event. The package
 * is cleared when the event or its activity template is missing, left alone when it already holds
 * the same activity id, and otherwise created or re-initialised.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGlobalEvents : HandlerT<SCGlobalEvents_0x07>
    {
        public HandlerGlobalEvents():
            base(0x07)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;
            SCGlobalEvents_0x07 pkt = pktObj as SCGlobalEvents_0x07;
            for (int i = 0; i < pkt.global_events.Count; ++i)
            {
                if (!Global.global_events.ContainsKey(pkt.global_events[i].event_type))
                    Global.global_events[pkt.global_events[i].event_type] = new _global_event();
                Global.global_events[pkt.global_events[i].event_type].Set(pkt.global_events[i]);
            }

            if (Global.global_events.ContainsKey("charge_package"))
            {
                _global_event ge = Global.global_events["charge_package"];
                // event_param is read as the activity id, and uint.Parse throws FormatException
                // unless it is a plain unsigned number.
                uint id = uint.Parse(ge.event_param);
                if (Global.charge_package != null && Global.charge_package.activity.id == id)
                    return;
                _charge_package_activity activity_template = Global.getTemplate("charge_package_activity", id) as _charge_package_activity;
                if (activity_template != null)
                {
                    if (Global.charge_package == null)
                        Global.charge_package = new ChargePackage();
                    else
                        Global.charge_package.Init();
                }
                else
                {
                    Global.charge_package = null;
                }
            }
            else
            {
                Global.charge_package = null;
            }
        }
    }
}
