namespace Database
{
    /// <summary>
    /// Awaken materials of one kind the character holds.
    /// </summary>
    public class AwakenMaterial : _character_awaken_material
    {
        public AwakenMaterial(game.net.data.StoC.db_character_awaken_material d)
        {
            Set(d);
        }
    }
}
