using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerActivityRefresh : HandlerT<SCActivityRefresh_0x139>
    {
        public HandlerActivityRefresh()
            : base(0x139)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCActivityRefresh_0x139 packet = pktObj as SCActivityRefresh_0x139;
            // The activity is refreshed (ActivityUI reloads it on this reply); its quests come with 0x36.
            Database.CharacterActivity activity = Global.character_.getActivity(packet.idactivity);
            if (activity != null)
                activity.is_refresh = false;
        }
    }
}
