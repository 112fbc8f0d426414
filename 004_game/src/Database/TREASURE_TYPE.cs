namespace Database
{
    /// <summary>
    /// Treasure types (Treasure.type) of the currencies and materials the model adds and removes:
    /// 1 gold, 2 money, 72 the gold mystery shop's refresh item, 74 an awaken material.
    /// </summary>
    public class TREASURE_TYPE
    {
        public const byte GOLD = 1;
        public const byte TREASURE_MONEY = 2;
        public const byte GOLD_MYSTERY_SHOP_REFLASH = 72;
        public const byte TREASURE_AWAKEN_MATERIAL = 74;
    }
}
