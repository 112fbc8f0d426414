/*
 * Fills a weapon summary row from a card: name, type icon, star rating, and two indicators that
 * show only when the card reports it can advance the weapon or intensify.
 */
using UnityEngine;
public class CardWeaponDetails_Ctrl : BaseItem
{
    public UILabel m_lbName;
    public UISprite m_sprWeaponIcon;
    public UILabel m_lbPercentage;
    public UISprite[] m_sprStars = new UISprite[5];

    public UISprite m_sprAdcancedUp;
    public UISprite m_sprIntensifyUp;

    public void Init(Database.Card card)
    {
        this.m_lbName.text = card.weapon.template.name.ToString();
        for (int i = 0; i < this.m_sprStars.Length; i++)
        {
            // Stars at or beyond the template's star count get a dark translucent tint; stars
            // below it keep their current colour.
            if (i >= card.weapon.template.star)
            {
                this.m_sprStars[i].color = new Color(0f, 0f, 0f, 92f / 255f);
            }
        }
        this.m_sprWeaponIcon.spriteName = "ui_weapon_mark" + card.weapon.template.type.ToString();

        m_sprAdcancedUp.gameObject.SetActive (card.isCanWeaponAdvance ());
        m_sprIntensifyUp.gameObject.SetActive (card.isCanRoleIntensity ());
    }
}
