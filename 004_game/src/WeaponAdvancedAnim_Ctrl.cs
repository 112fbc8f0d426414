using UnityEngine;
using Database;

/// <summary>
/// Plays the weapon upgrade result: the same portrait in every slot, name, type icon, stars and
/// stat changes.
/// </summary>
public class WeaponAdvancedAnim_Ctrl : MonoBehaviour {
    public UILabel m_lbName = null;
    public UISprite m_sprWeaponIcon = null;
    public UITexture[] m_roleTexs = new UITexture[3];
    public UISprite[] m_sprStars = new UISprite[5];
    public RoleSelectPlane_ctrl m_roleSelectPlane = null;
    public WeaponAttributeChange_Ctrl m_weaponAttribute = null;
    public GameObject[] m_weaponSpec = new GameObject[4];

    public void Init(Texture roleTex, Card advancedCard,Card replaceCard,BaseUI _ui )
    {
        for (int i = 0; i < m_roleTexs.Length;i++)
        {
            m_roleTexs[i].mainTexture = roleTex;
        }
        m_roleSelectPlane.Init(_ui,replaceCard);
        m_weaponAttribute.InitInMainShowView(advancedCard, replaceCard);
        int stars = 0;
        // Weapon cards read star, type and name from the weapon template, equipment cards from the
        // card template; any other type keeps zero stars and the previous name and icon.
        if (replaceCard.template.type == Card.CARD_TYPE.CARD_WEAPON)
        {
            stars = replaceCard.weapon.template.star;
            m_sprWeaponIcon.spriteName = "ui_weapon_mark" + replaceCard.weapon.template.type;
            m_lbName.text = replaceCard.weapon.template.name;
        }
        else if (replaceCard.template.type == Card.CARD_TYPE.CARD_EQUIPMENT)
        {
            stars = (int)replaceCard.template.star;
            m_sprWeaponIcon.spriteName = "ui_weapon_mark" + replaceCard.template.weapon_type;
            m_lbName.text = replaceCard.template.name;
        }

        // Stars beyond the slot count are not shown; with five slots a seven-star item still
        // lights five.
        for (int i = 0; i < m_sprStars.Length; i++)
        {
            if (i < stars)
            {
                m_sprStars[i].gameObject.SetActive(true);
            }
            else
            {
                m_sprStars[i].gameObject.SetActive(false);
            }
        }

        // Every weapon spec object is hidden each time, whatever the card type.
        for (int i = 0; i < m_weaponSpec.Length;i++ )
        {
            m_weaponSpec[i].SetActive(false);
        }
    }
}
