using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerAppReview : HandlerT<SCAppReview_0x45>
    {
        public HandlerAppReview()
            : base(0x45)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCAppReview_0x45 packet = pktObj as SCAppReview_0x45;
            // The server asks for a review: MainUI's popups open AppReviewUI.
            Global.want_appreview = true;
        }
    }
}
