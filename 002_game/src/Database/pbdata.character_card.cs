/*
 * Holds one owned card: template, experience, rank, level, seats, gem values and equipped ids. Set
 * copies every field from a db_character_card message in declaration order, casting several of
 * them to byte or ushort and assigning the rest unchanged.
 */
namespace Database
{
    #region character_card
    public class _character_card
    {
        public uint id;
        public uint idcard_template;
        public int exp;
        public uint idweapon;
        /// <summary>
        /// rank, training_seat, cost, strategy_extra_specs and dispatch_seat are bytes, so each can
        /// only hold 0 to 255.
        /// </summary>
        public byte rank;
        public ushort level;
        public byte training_seat;
        public bool locked;
        public uint get_time;
        public uint advanced;
        public uint star;
        public uint advanced_percent;
        public byte cost;
        public byte strategy_extra_specs;
        public ushort active_weapon_slot;
        public byte dispatch_seat;
        public uint gem_hp;
        public uint gem_attack;
        public uint gem_defence;
        public uint gem_nirvana;
        public uint gem_protection;
        public uint honor_crown_id;
        public uint practice_seat;
        public void Set(game.net.data.StoC.db_character_card d)
        {
            id = d.id;
            idcard_template = d.idcard_template;
            exp = d.exp;
            idweapon = d.idweapon;
            // In the default unchecked context these casts drop high bits instead of throwing: a
            // rank of 256 is stored as 0, and a level of 70000 as 4464.
            rank = (byte)d.rank;
            level = (ushort)d.level;
            training_seat = (byte)d.training_seat;
            locked = d.locked;
            get_time = d.get_time;
            advanced = d.advanced;
            star = d.star;
            advanced_percent = d.advanced_percent;
            cost = (byte)d.cost;
            strategy_extra_specs = (byte)d.strategy_extra_specs;
            active_weapon_slot = (ushort)d.active_weapon_slot;
            dispatch_seat = (byte)d.dispatch_seat;
            gem_hp = d.gem_hp;
            gem_attack = d.gem_attack;
            gem_defence = d.gem_defence;
            gem_nirvana = d.gem_nirvana;
            gem_protection = d.gem_protection;
            honor_crown_id = d.honor_crown_id;
            practice_seat = d.practice_seat;
        }
    }
    #endregion
}
