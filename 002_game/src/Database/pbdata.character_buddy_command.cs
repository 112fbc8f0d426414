/*
 * Holds a buddy command with its text and two integer parameters; Set fills it from a
 * db_character_buddy_command message.
 */
namespace Database
{
    #region character_buddy_command
    public class _character_buddy_command
    {
        public ulong idbuddy;
        public uint id;
        public byte command;
        public string content;
        public byte status;
        public int param0;
        public int param1;
        public void Set(game.net.data.StoC.db_character_buddy_command d)
        {
            idbuddy = d.idbuddy;
            id = d.id;
            // command and status are cast to byte; in the default unchecked context a message
            // value of 257 would be stored as 1.
            command = (byte)d.command;
            content = d.content;
            status = (byte)d.status;
            param0 = d.param0;
            param1 = d.param1;
        }
    }
    #endregion
}
