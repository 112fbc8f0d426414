/*
 * Applies a training refresh reply (message 0x10D): on result 1 it rebuilds the training seats
 * from the reply, stores the free-refresh count and removes any cost.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTrainingRefresh : HandlerT<SCTrainingRefresh_0x10D>
    {
        public HandlerTrainingRefresh()
            : base(0x10D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTrainingRefresh_0x10D packet = pktObj as SCTrainingRefresh_0x10D;
            if (packet.result != 1)
                return;
            // Seats are cleared first so that seats missing from the reply do not stay; each new
            // seat is keyed by its id cast to byte.
            Global.character_.training_seats.Clear();
            for (int i = 0; i < packet.training_seats.Count; i++)
            {
                Global.character_.training_seats[(byte)packet.training_seats[i].id] = new Database.TrainingSeat(packet.training_seats[i]);
            }
            Global.character_.training_refresh_free = (byte)packet.refresh_free;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
