namespace Database
{
    /// <summary>
    /// The awaken rank of one card template.
    /// </summary>
    public class CardAwaken : _character_card_awaken
    {
        public CardAwaken(game.net.data.StoC.db_character_card_awaken d)
        {
            Set(d);
        }
    }
}
