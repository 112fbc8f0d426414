namespace Database
{
    /// <summary>
    /// A campaign category the character has, with its template and icons.
    /// </summary>
    public class CampaignCategory : _character_campaign_category
    {
        public _campaign_category template;
        public string icon;
        public string big_icon;

        public CampaignCategory(game.net.data.StoC.db_character_campaign_category d)
        {
            Set(d);
            template = Global.getTemplate("campaign_category", id) as _campaign_category;
            icon = "icon/" + template.small_icon;
            big_icon = "icon/" + template.content_tex;
        }
    }
}
