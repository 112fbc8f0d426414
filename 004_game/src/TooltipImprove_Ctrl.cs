/*
 * Fills an item tooltip from a treasure, from a card spec or from a reward origin id. For several
 * treasure template ids the name and description come from a template looked up by param0. For
 * cards, the description and container backgrounds are resized to the text height, and a tween
 * target is chosen from whether the source line is shown.
 */
using UnityEngine;

public class TooltipImprove_Ctrl : MonoBehaviour
{
    public UITexture m_texIcon = null;
    public UILabel m_lbStar = null;
    public UILabel m_lbName = null;
    public UILabel m_lbDesc = null;
    public TweenResetPlay m_twnResetPlay = null;
    public TweenPosition m_twnPos = null;

        public UILabel m_lbExp;
        public UILabel m_lbWeaponExp;
        public UILabel m_lbWeapon;
        public UILabel m_lbType;
        public UISprite m_sprIcon;
        public UISprite m_sprDescDi;
        public UIWidget m_wdMyselfDi;

        public GameObject m_objLockCard;
        public UISprite m_sprLockCard;
        public UILabel m_lbLockCard;

        /// <summary>
        /// The star label is cleared. Template ids 7, 8, 63, 64, 67 and 69 take their text from the
        /// matching template; if that template is missing, the labels keep their old text.
        /// </summary>
        public void Init(Texture tex, Database.Treasure treasure, bool isShowFrom)
        {
            m_texIcon.mainTexture = tex;
            if (m_lbStar != null)
            {
                m_lbStar.text = string.Empty;
            }

            if (treasure.template.id == 7)//卡牌改造材料
            {
                Database._rankup_material temp = Global.getTemplate("rankup_material", (uint)treasure.param0) as Database._rankup_material;
                if (temp != null)
                {
                    m_lbDesc.text = temp.desc;
                    m_lbName.text = temp.name;
                }
            }
            else if (treasure.template.id == 8)
            {
                Database._card_template temp = Global.getTemplate("card_template", (uint)treasure.param0) as Database._card_template;

                if (temp != null)
                {
                    // A card of type 7 takes its name and description from the weapon template
                    // named by the card.
                    if (temp.type == 7)
                    {
                        Database._weapon_template weaponTemp = Global.getTemplate("weapon_template", (uint)temp.weapon) as Database._weapon_template;
                        if (weaponTemp != null)
                        {
                            m_lbDesc.text = weaponTemp.desc;
                            m_lbName.text = weaponTemp.name;
                        }
                    }
                    else
                    {
                        m_lbDesc.text = temp.desc;
                        m_lbName.text = temp.name;
                    }

                    // A description taller than 76 grows the backgrounds with the text. At height
                    // 100 the background becomes 138, the container 270 and the y position 118 +
                    // 50 = 168. The fixed sizes below equal the same formulas at height 76.
                    if (m_lbDesc.height > 76)
                    {
                        m_sprDescDi.SetDimensions(m_sprDescDi.width, m_lbDesc.height + 38);
                        m_wdMyselfDi.SetDimensions(m_wdMyselfDi.width, m_lbDesc.height + 170);
                        m_wdMyselfDi.transform.localPosition = new Vector3(0, 118 + m_lbDesc.height / 2, 0);
                    }
                    else
                    {
                        m_sprDescDi.SetDimensions(m_sprDescDi.width, 114);
                        m_lbDesc.SetDimensions(m_lbDesc.width, 76);
                        m_wdMyselfDi.SetDimensions(m_wdMyselfDi.width, 246);
                        m_wdMyselfDi.transform.localPosition = new Vector3(0, 118, 0);
                    }
                }
            }
        else if (treasure.template.id == 63)
        {
            Database._card_fashion temp = Global.getTemplate("card_fashion",(uint)treasure.param0) as Database._card_fashion;
            if (temp != null)
            {
                m_lbName.text = temp.name;
                m_lbDesc.text = temp.desc;
            }
        }
        else if (treasure.template.id==64)
        {
            Database._coin_type temp = Global.getTemplate("coin_type",(uint)treasure.param0) as Database._coin_type;
            if(temp!=null)
            {
                m_lbName.text = temp.name;
                m_lbDesc.text = temp.desc;
            }
        }
        else if (treasure.template.id ==67 || treasure.template.id == 69)
        {
            Database._card_package_ticket temp = Global.getTemplate("card_package_ticket",(uint)treasure.param0) as Database._card_package_ticket;
            if(temp!=null)
            {
                m_lbName.text = temp.name;
                m_lbDesc.text = temp.desc;
            }
        }
            else
            {
                m_lbName.text = treasure.m_name;
                m_lbDesc.text = treasure.text;
            }

            if (m_twnPos != null)
            {
                // The tooltip slides to y 286 when the source line is shown and to y 172 when it
                // is not.
                if (isShowFrom)
                {
                    m_twnPos.to = new Vector3(0, 286, 0);
                }
                else
                {
                    m_twnPos.to = new Vector3(0, 172, 0);
                }
            }
        }

        /// <summary>
        /// Writes the labels only for a spec that exists and is enabled; otherwise the labels keep
        /// their old text.
        /// </summary>
        public void Init(Database.CardSpecs.SpecData specData)
        {
            if (specData.m_spec != null && specData.m_isEnable)
            {
                m_lbDesc.text = specData.m_spec.desc;
                setAdviserIcon(specData.m_spec.adviser_type);
                m_lbName.text = specData.m_spec.name;
            }
        }

        public void setAdviserIcon(byte num)
        {

            if ((num & 1) == 1) { }
            if ((num >> 1 & 1) == 1) { }
            if ((num >> 2 & 1) == 1) { }
        }
        /// <summary>
        /// All three reward labels are hidden first, so an origin id not listed here leaves all of
        /// them hidden, with the type text and sprite unchanged.
        /// </summary>
        public void Init(uint origin_id)
        {
            m_lbExp.gameObject.SetActive(false);
            m_lbWeapon.gameObject.SetActive(false);
            m_lbWeaponExp.gameObject.SetActive(false);
            if (origin_id == 4)//卡牌战胜利 给与的经验
            {
                m_lbExp.gameObject.SetActive(true);
                m_lbType.text = Global.getText(   1139  );
                m_sprIcon.spriteName = "message_icon1";
            }
            else if (origin_id == 30)//仇杀获胜给与珍宝
            {
                m_lbWeapon.gameObject.SetActive(true);
                m_sprIcon.spriteName = "message_icon3";
            }
            else if(origin_id == 31)//仇杀给与武器熟练度
            {
                m_lbWeaponExp.gameObject.SetActive(true);
                m_lbType.text = Global.getText(   1147  );
                m_sprIcon.spriteName = "message_icon2";
            }
        }
}
