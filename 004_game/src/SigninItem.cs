/*
 * Displays one sign-in reward tile: its texture, count, tick, star text, frame sprites, background
 * sprite and four highlight objects. Init sets all of these from a Database.Treasure. For treasure
 * type 8 it takes the star level from the card template; otherwise it uses level 4. It stores that
 * level in m_star for showLight. OpenTooltip uses the treasure that Init also handed to
 * m_tooltipOpen.
 */
using UnityEngine;

public class SigninItem : MonoBehaviour {

    public UILabel m_lbCount;
    public UITexture m_tex;
    public UILabel m_lbStar;
    public UISprite m_sprDi;
    public UISprite m_sprFrameSideShang;
    public UISprite m_sprFrameSideXia;
    public GameObject m_objTickOff;
    /// <summary>
    /// Local texture offsets: cards use rolePos, other treasures use treasureAndWeaponPos.
    /// </summary>
    public UnityEngine.Vector3 treasureAndWeaponPos = new Vector3(15, -15, 0);
    public UnityEngine.Vector3 rolePos = new Vector3(7, -7, 0);

    public GameObject[] m_objLights = new GameObject[4];

    public UIButton m_btnOnClick;
    public Collider m_bcOnClick;

    private uint m_star;

    public Database.Treasure m_treasure;

    public TooltipOpen m_tooltipOpen;

	public void Init(Database.Treasure treasure, bool isShow,Texture tex)
	{
        m_tooltipOpen.data = m_treasure = treasure;
		m_objTickOff.SetActive(isShow);
        // Lights are cleared first because showLight only turns one light on and never turns the
        // others off.
        HideAllLight();
		if (treasure.type == 8)
		{
            var card_template = Global.getTemplate("card_template", (uint)treasure.param0) as Database._card_template;
            if (card_template != null)
            {
                if (card_template.type == 1)
                {
                    m_tex.transform.localPosition = rolePos;
                }
                else
                {
                    m_tex.transform.localPosition = rolePos;
                }
            }
                m_lbStar.gameObject.SetActive(true);
                showStarCount(card_template.star);
                showFrameSide(card_template.star);
                m_star = card_template.star;
                showDi(card_template.star);
            
		}
		else 
		{
            m_tex.transform.localPosition = treasureAndWeaponPos;
            m_lbStar.gameObject.SetActive(false);
            m_sprFrameSideShang.gameObject.SetActive(false);
            m_sprFrameSideXia.gameObject.SetActive(false);
            m_star = 4;
            showDi(4);
		}
		
        m_tex.mainTexture = tex;
		m_lbCount.text = "x" + treasure.param1.ToString();
	}

    public void showStarCount(uint star)
    {
        // Repeats the text star once per level, so 3 gives starstarstar and 0 leaves the label
        // empty.
        m_lbStar.text = string.Empty;
        for(int i = 0;i< star;i++)
        {
            m_lbStar.text += "star";
        }
    }

    //显示指定等级的背光框
    public void showLight(uint star)
    {
        // A level of 0 means the stored m_star; if that is also 0, nothing lights. Other levels
        // are clamped to 1..4 and map to m_objLights[level - 1], so 6 lights index 3.
        if (star == 0)
        {
            if (m_star != 0)
            showLight(m_star);
        }
        else
        {
            uint tmpStar = 0;
            if (star >= 4)
            {
                tmpStar = 4;
            }
            else
            {
                tmpStar = star;
            }
            m_objLights[tmpStar - 1].SetActive(true);
        }
    }

    public void showFrameSide(uint star)
    {
        uint tmpStar = 0;
        // Levels above 4 are clamped to 4 and lower ones pass through, so 2 gives ui_bian2_1 and
        // ui_bian2_2.
        if (star >= 4)
        {
            tmpStar = 4;
        }
        else
        {
            tmpStar = star;
        }
        m_sprFrameSideShang.spriteName = "ui_bian" + tmpStar.ToString() + "_1";
        m_sprFrameSideXia.spriteName = "ui_bian" + tmpStar.ToString() + "_2";
    }

    public void showDi(uint star)
    {
        uint tmpStar = 0;
        // The same clamp applies here, so a non-card tile always uses ui_light_4.
        if (star >= 4)
        {
            tmpStar = 4;
        }
        else
        {
            tmpStar = star;
        }
        m_sprDi.spriteName = "ui_light_" + tmpStar.ToString();
    }

    public void HideAllLight()
    {
        for (int i = 0; i < this.m_objLights.Length; i++)
        {
            m_objLights[i].SetActive(false);
        }
    }

    public void OpenTooltip()
    {
        m_tooltipOpen.OpenTooltip();
    }
}
