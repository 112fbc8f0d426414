/*
 * Fills one selectable card tile from a Card. Init stores the card, loads its icon into the role
 * texture (and into the weapon texture when one is assigned), then calls SetShowComponent.
 * SetShowComponent resets the tile and branches on card.template.type to choose the type icon's
 * sprite, size and position, the bottom caption and the background. It then builds the star string
 * and hides the support badges. SetBottomLabel reapplies only the bottom caption for the same type
 * codes. Enable and Disable switch the dark mask and the collider together, so a tile is either
 * greyed and unclickable or clear and clickable.
 */
using UnityEngine;
using Database;

public class RoleSelectBase_Ctrl : BaseItem
{
    /// <summary>
    /// Assigned by Init and read by every display method, so SetShowComponent and SetBottomLabel
    /// must run only after Init has set it.
    /// </summary>
    public Card card;

    public Buddy buddy;

    public UISprite m_blackSprite;

    public UISprite m_sprBlackLabel;

    public UISprite m_cardBG;

    public UISprite m_cardType;

    public UILabel m_labelLevel;

    public UITexture m_roleTex;

    public UILabel m_lbRoleName;

    public int m_starCount;

    public UILabel m_lbStars;

    public float timeDT;

    public bool isOnPress;

    public float longClickDuration = 2f;

    /// <summary>
    /// These four layout values are overwritten at the start of each SetShowComponent call, so
    /// their initial values never reach the screen.
    /// </summary>
    private Vector3 m_roleCardPos = new Vector3();

    private Vector3 m_weaponCardPos = new Vector3();

    private Vector2 m_roleCardSize = new Vector2();

    private Vector2 m_weaponCardSize = new Vector2();

    /// <summary>
    /// Only index 3 is read here, as the tint for type 1 cards, so the array needs at least four
    /// entries.
    /// </summary>
    public UnityEngine.Color[] m_expColors = new UnityEngine.Color[4];

    public UISprite m_sprExpLabel;

    public UISprite m_sprWeaponLabel;

    /// <summary>
    /// Shown by Disable and hidden by Enable, always in step with m_collider.enabled.
    /// </summary>
    public GameObject m_sprBlackMask;

    public GameObject m_objSupport;

    public UISprite m_sprReinforce;

    public UISprite m_sprPowerUp;

    public UISprite m_sprMoneyUp;

    public UISprite m_sprSupportBG;

    public UILabel m_lbAdvancedNum;


    public GameObject m_objAttack;

    public UILabel m_lbAttack;



    public GameObject m_objHp;

    public UILabel m_lbHp;


    public GameObject m_objCost;

    public UILabel m_lbCost;



    public GameObject m_objTactic;

    public UILabel m_lbTactic;


    public UILabel m_lbFunction;

    public BoxCollider m_collider;

    public UISprite m_sprBottomLabel;

    public UILabel m_lbBottomLabel;

    public UITexture m_weaponTex;

    public UILabel m_lbBottomWeaponName;

    public GameObject m_objAwakenStar;

    public UISprite m_roleEvoFrame;
    

    /// <summary>
    /// Empty virtual hook; subclasses supply the click behaviour.
    /// </summary>
    virtual public void OnClick()
    {
    }

    /// <summary>
    /// m_roleTex must be assigned. When m_weaponTex exists, both textures get the same loaded icon,
    /// so the type 7 branch only has to switch which one is visible.
    /// </summary>
    virtual public void Init(BaseUI ui, Card d)
    {
        this.card = d;
        if(m_weaponTex != null)
        {
            Texture texture = (Texture)ui.LoadTexture(d.icon);
            m_roleTex.mainTexture = texture;
            m_weaponTex.mainTexture = texture;
        }
        else
        {
            m_roleTex.mainTexture = (Texture)ui.LoadTexture(d.icon);
        }
        // Must come after card is assigned, because SetShowComponent reads card and its template
        // throughout.
        SetShowComponent();

    }
    /// <summary>
    /// Resets every optional element before applying the type-specific layout, so a tile reused for
    /// another card keeps no labels or icons from the previous one. Elements that a prefab may lack
    /// are null-checked before use.
    /// </summary>
    virtual public void SetShowComponent()
    {
        // Two icon layouts are used. Role-style types (1 and 2) get a 26x26 icon at (-43, 52).
        // Weapon-style types (4, 9 and 7) get a 22x51 icon at (-41, 35).
        m_roleCardPos = new Vector3(-43, 52, 0);
        m_weaponCardPos = new Vector3(-41, 35, 0);
        m_roleCardSize = new Vector2(26, 26);
        m_weaponCardSize = new Vector2(22, 51);

        SetAllBottomActiveFalse();

        // The card's own star rating takes precedence. When card.star is 0, the template's star is
        // used instead. For example, card.star 0 with template.star 4 gives Global.getQuality(4).
        int quality = 0;
        if (card.star != 0)
        {
            quality = Global.getQuality((int)card.star);
        }
        else
        {
            quality = Global.getQuality(card.template.star);
        }
        if (m_labelLevel != null)
        {
            m_labelLevel.gameObject.SetActive(false);
        }

        if (m_sprExpLabel != null)
        {
            m_sprExpLabel.gameObject.SetActive(false);
        }

        if (m_sprWeaponLabel != null)
        {
            m_sprWeaponLabel.gameObject.SetActive(false);
        }

        if (m_sprBottomLabel != null)
        {
            m_sprBottomLabel.gameObject.SetActive(false);  
            m_lbBottomWeaponName.gameObject.SetActive(false);
        }                
        // The role texture is visible by default, and only the type 7 branch hides it in favour of
        // the weapon texture.
        m_roleTex.gameObject.SetActive(true);

        if (m_weaponTex != null)
        {
            m_weaponTex.gameObject.SetActive(false);
        }

        // frame1 is the default frame, and only type 10 switches it to frame2.
        if (m_roleEvoFrame != null)
        {
            m_roleEvoFrame.spriteName = "ui_share_frame1";
        }

        // The icon is re-enabled on every refresh because the type 10 branch turns it off.
        m_cardType.gameObject.SetActive(true);
        if (card.template.type == 1)
        {
            // The icon sprite index is offset by type. Type 1 uses function as is, type 2 adds 6,
            // and types 4, 9 and 7 add 12 to function, weapon_type or the weapon's template type
            // respectively. For example, type 2 with function 3 gives "ui_function9".
            m_cardType.spriteName = "ui_function" + card.template.function;
            m_cardType.SetDimensions((int)m_roleCardSize.x, (int)m_roleCardSize.y);
            if (m_cardType.gameObject != null)
            {
                m_cardType.transform.localPosition = m_roleCardPos;
            }
            if (m_labelLevel != null)
            {
                m_labelLevel.gameObject.SetActive(true);
                m_labelLevel.text = "lv" + card.level;
            }
            // Type 1 is the only branch that sets the role texture tint.
            m_roleTex.color = m_expColors[3];
            m_cardBG.spriteName = "ui_share_background" + quality;
        }
        else if (card.template.type == 2)
        {
            m_cardType.spriteName = "ui_function" + (card.template.function + 6);
            m_cardType.SetDimensions((int)m_roleCardSize.x, (int)m_roleCardSize.y);
            if (m_cardType.gameObject != null)
            {
                m_cardType.transform.localPosition = m_roleCardPos;
            }
            if (m_sprExpLabel != null)
            {
                m_sprExpLabel.gameObject.SetActive(false);
            }            
            if (m_sprBottomLabel != null)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi1";
                m_lbBottomLabel.text = Global.getText(1336);
                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
            m_cardBG.spriteName = "ui_share_background" + quality;
        }
        else if (card.template.type == 4)
        {
            // Same +12 offset as types 9 and 7, but here it is applied to the template's function
            // value.
            m_cardType.spriteName = "ui_function" + (card.template.function + 12);
            m_cardType.SetDimensions((int)m_weaponCardSize.x, (int)m_weaponCardSize.y);
            if (m_cardType.gameObject != null)
            {
                m_cardType.transform.localPosition = m_weaponCardPos;
            }
            if (m_labelLevel != null)
            {
                m_labelLevel.gameObject.SetActive(false);
            }
            if (m_sprWeaponLabel != null)
            {
                m_sprWeaponLabel.gameObject.SetActive(false);
            }
            if (m_sprBottomLabel != null)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi2";
                m_lbBottomLabel.text = Global.getText(1337);
                m_lbBottomWeaponName.gameObject.SetActive(false);
            }

            m_cardBG.spriteName = "ui_share_background" + quality;
        }
        else if (card.template.type == 9)
        {
            m_cardType.spriteName = "ui_function" + (12 + card.template.weapon_type);
            m_cardType.SetDimensions((int)m_weaponCardSize.x, (int)m_weaponCardSize.y);
            if (m_cardType.gameObject != null)
            {
                m_cardType.transform.localPosition = m_weaponCardPos;
            }
            if (m_labelLevel != null)
            {
                m_labelLevel.gameObject.SetActive(false);
            }
            if (m_sprWeaponLabel != null)
            {
                m_sprWeaponLabel.gameObject.SetActive(false);
            }
            if (m_sprBottomLabel != null)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi6";
                m_lbBottomLabel.text = Global.getText(1370);
                m_lbBottomWeaponName.gameObject.SetActive(false);
            }

            m_cardBG.spriteName = "ui_share_background" + quality;
        }
        else if (card.template.type == 7)
        {

            // Type 7 reads card.weapon, so a type 7 card must carry a weapon with a template. The
            // weapon's name replaces the sprite caption at the bottom.
            m_cardType.spriteName = "ui_function" + (12 + card.weapon.template.type);
            m_cardType.SetDimensions((int)m_weaponCardSize.x, (int)m_weaponCardSize.y);
            if (m_cardType.gameObject != null)
            {
                m_cardType.transform.localPosition = m_weaponCardPos;
            }
            if (m_sprBottomLabel != null)
            {
                m_sprBottomLabel.gameObject.SetActive(false);
                m_lbBottomWeaponName.gameObject.SetActive(true);
                m_lbBottomWeaponName.text = card.weapon.template.name;
            }
            // The role texture is hidden in favour of the weapon texture, which Init loaded with
            // the same icon.
            m_roleTex.gameObject.SetActive(false);

            if (m_weaponTex != null)
            {
                m_weaponTex.gameObject.SetActive(true);
            }

            m_cardBG.spriteName = "ui_share_background" + quality;
        }
        else if (card.template.type == 5)
        {

            // Both branches name the same sprite, so type 5 cards always show "ui_function20".
            if (card.template.function == 20)
            {
                m_cardType.spriteName = "ui_function" + card.template.function;
            }
            else
            {
                m_cardType.spriteName = "ui_function20";
            }
            m_cardBG.spriteName = "ui_share_background" + quality;

        }
        else if (card.template.type == 8)
        {
            m_cardBG.spriteName = "ui_share_background" + quality;
            // Function 1 is mapped to "ui_function19"; every other function value is used directly
            // as the sprite index.
            if (card.template.function == 1)
            {
                m_cardType.spriteName = "ui_function19";
            }
            else
            {
                m_cardType.spriteName = "ui_function" + card.template.function;
            }
            if (m_sprBottomLabel != null)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi4";
                m_lbBottomLabel.text = Global.getText(1338);

                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
        }
        else if (card.template.type == 10)
        {
            // Type 10 uses frame2, hides the type icon entirely and shows the same caption sprite
            // and text as type 8.
            if (m_roleEvoFrame != null)
            {
                m_roleEvoFrame.spriteName = "ui_share_frame2";
            }
            m_cardType.gameObject.SetActive(false);
            if(card.role_evo_card_template != null)
            {
                // The background quality comes from the evolution template's star rather than from
                // the card's own star.
                int quality2 = Global.getQuality(card.role_evo_card_template.star);
                m_cardBG.spriteName = "ui_share_background" + quality2;
            }

            if (m_sprBottomLabel != null)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi4";
                m_lbBottomLabel.text = Global.getText(1338);

                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
        }
        // Builds five slots: the first card.star slots get "star" and the rest get "darkstar". For
        // example, star 3 gives star, star, star, darkstar, darkstar concatenated. A value of 5 or
        // more fills all five, and 0 gives five dark stars.
        if (m_lbStars != null)
        {

            m_lbStars.text = string.Empty;
            string star = "star";
            string darkstar = "darkstar";
            for (int i = 0; i < 5; i++)
            {
                if (i < (int)card.star)
                {
                    m_lbStars.text += star;
                }
                else
                    m_lbStars.text += darkstar;
            }

        }
        if (m_lbStars != null)
        {
            m_lbStars.gameObject.SetActive(true);
        }

        if (m_objAwakenStar != null)
        {
            // The awaken marker appears only when the character data allows it for this card
            // template and the card has at least 5 stars.
            m_objAwakenStar.SetActive(Global.character_.isShowAwakenStar(card.idcard_template) && card.star >= 5);
        }

        // The support badges are hidden on every refresh, and nothing in this class shows them
        // again.
        if (m_objSupport != null)
        {
            m_objSupport.SetActive(false);
        }
        if (m_sprMoneyUp != null)
        {
            m_sprMoneyUp.gameObject.SetActive(false);
        }
        if (m_sprPowerUp != null)
        {
            m_sprPowerUp.gameObject.SetActive(false);
        }
        if (m_sprReinforce != null)
        {
            m_sprReinforce.gameObject.SetActive(false);
        }
        if (m_sprSupportBG != null)
        {
            m_sprSupportBG.gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// Reapplies the bottom caption for the current card without redoing the rest of the layout.
    /// Type 1 hides the sprite, type 7 shows the weapon name instead, and types 2, 8, 4, 9 and 10
    /// use the same sprite and text pairs as SetShowComponent. Any other type leaves the caption as
    /// it was.
    /// </summary>
    public void SetBottomLabel()
    {
        if (m_sprBottomLabel != null)
        {
            if (card.template.type == 1)
            {
                m_sprBottomLabel.gameObject.SetActive(false);
            }
            else if (card.template.type == 7)
            {
                m_sprBottomLabel.gameObject.SetActive(false);
                m_lbBottomWeaponName.gameObject.SetActive(true);
                m_lbBottomWeaponName.text = card.weapon.template.name;
            }
            else if (card.template.type == 2)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi1";
                m_lbBottomLabel.text = Global.getText(1336);

                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
            else if (card.template.type == 8)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi4";
                m_lbBottomLabel.text = Global.getText(1338);

                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
            else if (card.template.type == 4)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi2";
                m_lbBottomLabel.text = Global.getText(1337);
                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
            else if (card.template.type == 9)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi6";
                m_lbBottomLabel.text = Global.getText(1370);
                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
            else if (card.template.type == 5)
            {
                // For type 5, only visibility changes; the sprite name and text already on the
                // label are kept.
                m_sprBottomLabel.gameObject.SetActive(true);
                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
            else if (card.template.type == 10)
            {
                m_sprBottomLabel.gameObject.SetActive(true);
                m_sprBottomLabel.spriteName = "ui_card_zi4";
                m_lbBottomLabel.text = Global.getText(1338);

                m_lbBottomWeaponName.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Hides the attack, hp, cost, tactic and function rows. Each row is null-checked so prefabs
    /// without some of them still work. SetShowComponent calls this first, so no stat row stays
    /// visible from an earlier card.
    /// </summary>
    public void SetAllBottomActiveFalse()
    {
        if (m_objAttack != null)
        {
            m_objAttack.SetActive(false);
        }
        if (m_objHp != null)
        {
            m_objHp.SetActive(false);
        }
        if (m_objCost != null)
        {
            m_objCost.SetActive(false);
        }
        if (m_objTactic != null)
        {
            m_objTactic.SetActive(false);
        }
        if (m_lbFunction != null)
        {
            m_lbFunction.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Empty virtual hook that receives a card; its behaviour comes from subclasses.
    /// </summary>
    virtual public void ReturnUpdate(Card _card)
    {
    }

    /// <summary>
    /// Both m_sprBlackMask and m_collider must be assigned. Removing the mask and enabling the
    /// collider together makes the tile look active and accept clicks again.
    /// </summary>
    public void Enable()
    {
        m_sprBlackMask.SetActive(false);
        this.m_collider.enabled = true;
    }

    /// <summary>
    /// Shows the dark mask and disables the collider, so the tile looks greyed and stops receiving
    /// clicks and presses.
    /// </summary>
    public void Disable()
    {
        m_sprBlackMask.SetActive(true);
        this.m_collider.enabled = false;
    }
}
