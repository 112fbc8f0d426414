/*
 * Holds one mail: type, sender, title, content, timestamp, the read, trash, taken and attach
 * flags, and two further ids. Set copies all fields and casts only type to byte.
 */
namespace Database
{
    #region character_mail
    public class _character_mail
    {
        public uint idmail;
        public byte type;
        public ulong idsender;
        public string title;
        public string content;
        public uint timestamp;
        public bool read;
        public bool trash;
        public bool taken;
        public bool attach;
        public string ht_bonus_id;
        public uint idsystem_mail;
        public void Set(game.net.data.StoC.db_character_mail d)
        {
            idmail = d.idmail;
            // type is a byte, so Set keeps only the low 8 bits of the message's value.
            type = (byte)d.type;
            idsender = d.idsender;
            title = d.title;
            content = d.content;
            timestamp = d.timestamp;
            read = d.read;
            trash = d.trash;
            taken = d.taken;
            attach = d.attach;
            ht_bonus_id = d.ht_bonus_id;
            idsystem_mail = d.idsystem_mail;
        }
    }
    #endregion
}
