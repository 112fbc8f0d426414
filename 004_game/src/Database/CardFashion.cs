namespace Database
{
    /// <summary>
    /// A card fashion: an owned one from the server, or one built from its template for display
    /// (unlocked stays false until set).
    /// </summary>
    public class CardFashion : _character_card_fashion
    {
        public _card_fashion template;
        public UnitModel unit_model;
        public bool unlocked = false;

        public CardFashion(game.net.data.StoC.db_character_card_fashion d)
        {
            Set(d);
            unlocked = true;
            make();
        }

        public CardFashion(_card_fashion t)
        {
            id = t.id;
            template = t;
            unit_model = Global.getUnitModel(template.model);
        }

        void make()
        {
            template = Global.getTemplate("card_fashion", id) as _card_fashion;
            unit_model = Global.getUnitModel(template.model);
        }
    }
}
