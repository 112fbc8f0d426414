/*
 * Maps a card and a weapon slot template to the weapon in that slot; Set copies all three values
 * and casts the template id to ushort.
 */
namespace Database
{
    #region character_card_weapon_slot
    public class _character_card_weapon_slot
    {
        public uint idcard;
        public ushort idweapon_slot_template;
        public uint idweapon;
        public void Set(game.net.data.StoC.db_character_card_weapon_slot d)
        {
            idcard = d.idcard;
            idweapon_slot_template = (ushort)d.idweapon_slot_template;
            idweapon = d.idweapon;
        }
    }
    #endregion
}
