/*
 * Fills one row of the tooltip list, either for a treasure or for a card adviser speciality. A
 * treasure row shows a loaded texture, while a speciality row shows a colored sprite chosen from
 * bit flags. setTexture and setAdviserIcon switch between the two icon objects.
 */
using UnityEngine;

public class TooltipItem_Ctrl : MonoBehaviour
{
    // item description
    // speciality name
    // speciality icon
    public UILabel m_lbDesc = null;
    public UILabel m_lbSpecName = null;
    public UISprite m_sprSpecIcon = null;
    public UITexture m_texIcon = null;

    public GameObject objTex;
    public GameObject objSpr;

    /// <summary>
    /// Card treasures (id 8) and upgrade materials (id 7) take their text from the template found
    /// by param0. All other treasures use their template's tooltip and desc.
    /// </summary>
    public void Init(Database.Treasure d)
    {
        if (d.template.id == 8)
        {
            Database._card_template temp = Global.getTemplate("card_template", (uint)d.param0) as Database._card_template;
            if (temp != null)
            {
                m_lbDesc.text = temp.desc;
            }
            // A treasure template of type 1 moves the icon texture to a fixed offset.
            if (d.template.type == 1)
            {
                m_texIcon.gameObject.transform.localPosition = new Vector3(7, -5, 0);
            }
            if (temp != null)
            {
                m_lbSpecName.text = temp.name;
            }
        }
        else if (d.template.id == 7)//卡牌改造材料
        {
            Database._rankup_material temp = Global.getTemplate("rankup_material", (uint)d.param0) as Database._rankup_material;
            if (temp != null)
            {
                m_lbDesc.text = temp.desc;
            }
            m_lbSpecName.text = d.template.desc;
        }
        else
        {
            m_lbDesc.text = d.template.tooltip;
            m_lbSpecName.text = d.template.desc;
        }


        // texture
        setTexture(d.m_icon);
        // Sets the label to its current size again.
        m_lbDesc.SetDimensions(m_lbDesc.width, m_lbDesc.height);
    }

    public void Init(Database.CardSpecs.SpecData specData)
    {
        if (specData.m_spec != null && specData.m_isEnable)
        {
            m_lbDesc.text = specData.m_spec.desc;
            // icon
            setAdviserIcon(specData.m_spec.adviser_type);
            // name
            m_lbSpecName.text = specData.m_spec.name;
        }

        // The height is the maximum line count times the font size; 4 lines at size 20 give 80.
        m_lbDesc.SetDimensions(m_lbDesc.width, m_lbDesc.maxLineCount * m_lbDesc.fontSize);//不用添加父对象的缩放
    }

    /// <summary>
    /// Shows the texture object and hides the sprite object. The icon is loaded through the
    /// TooltipUI instance.
    /// </summary>
    public void setTexture(string icon)
    {
        //texture
        objSpr.SetActive(false);
        objTex.SetActive(true);
        m_texIcon.mainTexture = UIManager.getUI<TooltipUI>().LoadTexture(icon);

    }

    /// <summary>
    /// Bits 0, 1 and 2 are checked in order, and a later bit overwrites the sprite. A value of 3
    /// ends with icon_hong, and 0 leaves the sprite unchanged.
    /// </summary>
    public void setAdviserIcon(byte num)
    {
        objSpr.SetActive(true);
        objTex.SetActive(false);
        if ((num & 1) == 1)
        {
            m_sprSpecIcon.spriteName = "icon_cheng";
        }
        if ((num >> 1 & 1) == 1)
        {
            m_sprSpecIcon.spriteName = "icon_hong";
        }
        if ((num >> 2 & 1) == 1)
        {
            m_sprSpecIcon.spriteName = "icon_zi";
        }
    }

}
