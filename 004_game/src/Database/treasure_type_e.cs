namespace Database
{
    /// <summary>
    /// Treasure types (Treasure.type) of bonuses: 7 a rank-up material item.
    /// </summary>
    public enum treasure_type_e
    {
        item = 7,
    }
}
