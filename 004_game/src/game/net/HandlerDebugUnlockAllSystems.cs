/*
 * Unlocks every system in the system templates for the character. It calls newSystem with each
 * template's id, in the order the templates enumerate.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugUnlockAllSystems : HandlerT<SCDebugUnlockAllSystems_0x8A>
    {
        public HandlerDebugUnlockAllSystems()
            : base(0x8A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugUnlockAllSystems_0x8A packet = pktObj as SCDebugUnlockAllSystems_0x8A;
            foreach (object obj in Global.getTemplates("system").Values)
            {
                // Each template object is cast to Database._system to read its id.
                Global.character_.newSystem((obj as Database._system).id);
            }
        }
    }
}
