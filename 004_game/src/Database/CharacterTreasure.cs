/*
 * Holds a character's count of one treasure kind, keyed by its type and param0 packed into one
 * 64-bit number.
 */
namespace Database
{
    public class CharacterTreasure : _character_treasure
    {
        public CharacterTreasure(game.net.data.StoC.db_character_treasure d)
        {
            Set(d);
        }

        public CharacterTreasure(byte _type, int _param0)
        {
            type = _type;
            param0 = _param0;
            count = 0;
        }

        public static ulong treasure_id(byte type, int param0)
        {
            // The type goes to bits 32 and up and param0 to the low 32 bits as unsigned, so type 3
            // with param0 5 gives 12884901893.
            return ((ulong)type << 32) | (uint)param0;
        }

        public ulong id()
        {
            return ((ulong)type << 32) | (uint)param0;
        }
    }
}
