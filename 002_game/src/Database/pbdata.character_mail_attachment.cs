/*
 * Holds one mail attachment with its treasure type, two integer parameters and a data string; Set
 * casts idtreasure_type to byte and copies the rest unchanged.
 */
namespace Database
{
    #region character_mail_attachment
    public class _character_mail_attachment
    {
        public uint idmail;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public string data;
        public void Set(game.net.data.StoC.db_character_mail_attachment d)
        {
            idmail = d.idmail;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            data = d.data;
        }
    }
    #endregion
}
