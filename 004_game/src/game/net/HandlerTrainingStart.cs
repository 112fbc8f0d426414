/*
 * Applies the server's reply to starting a training (packet 0x10E) to the shared character in
 * Global.character_. When result is 1, each listed card is marked with the training's id as its
 * seat and the training itself is recorded.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTrainingStart : HandlerT<SCTrainingStart_0x10E>
    {
        public HandlerTrainingStart()
            : base(0x10E)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTrainingStart_0x10E packet = pktObj as SCTrainingStart_0x10E;
            // The seat itself is taken off by the screen (RemoveQuest).
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.idcards.Count; i++)
            {
                Database.Card card = Global.character_.GetCard(packet.idcards[i]);
                if (card != null)
                    card.training_seat = (byte)packet.training.id;
            }
            // Stored by indexer, so a training whose id is already present replaces the earlier
            // record instead of throwing.
            Global.character_.trainings[(ushort)packet.training.id] = new Database.Training(packet.training);
        }
    }
}
