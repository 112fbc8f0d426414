/*
 * Holds one strategy city with its field effect and type, icon texture name, status and raw data
 * bytes; Set casts status to byte and assigns the rest, sharing the data array by reference.
 */
namespace Database
{
    #region character_strategy_city
    public class _character_strategy_city
    {
        public uint idcity;
        public uint field_effect;
        public uint field_type;
        public string tex_icon;
        public byte status;
        public byte[] data;
        public void Set(game.net.data.StoC.db_character_strategy_city d)
        {
            idcity = d.idcity;
            field_effect = d.field_effect;
            field_type = d.field_type;
            tex_icon = d.tex_icon;
            status = (byte)d.status;
            data = d.data;
        }
    }
    #endregion
}
