namespace Database
{
    /// <summary>
    /// Draw tickets of one kind; a free-choice ticket lets the player pick the card, and
    /// cp_template is the package a ticket draws from.
    /// </summary>
    public class CardPackageTicket : _character_card_package_ticket
    {
        public _card_package_ticket template;
        public _card_package cp_template;
        public bool m_isFreeTicket;

        public CardPackageTicket(game.net.data.StoC.db_character_card_package_ticket d)
        {
            Set(d);
            template = Global.getTemplate("card_package_ticket", id) as _card_package_ticket;
            cp_template = Global.getTemplate("card_package", template.card_package_id) as _card_package;
            m_isFreeTicket = template.is_free_choice;
        }
    }
}
