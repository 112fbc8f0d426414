/*
 * Shows an honor crown badge: its icon, its name prefixed by a star colour tag, a star and level
 * label, an optional background sprite and an optional role portrait. On click it reports the
 * crown id to a per-instance handler. UpdateMyself refreshes the text and sprite for a new crown
 * without touching the textures or the handler.
 */
using UnityEngine;

public class HonorBase_Ctrl : MonoBehaviour {
    
    public UILabel m_lbName;
    public UILabel m_lbLevel;
    public UITexture m_texHonor;
    public UITexture m_texRole;
	public UISprite m_sprDi;

    public Database.HonorCrown honorCrown;

    public delegate void delOnClick(uint id);
    public delOnClick delegateOC;

    /// <summary>
    /// NGUI colour tags indexed by star. With the star maths below, levels 0 to 24 index within
    /// these four entries.
    /// </summary>
    private string[] strStar = {"[000000]", "[ffffff]", "[99ffff]", "[ffccff]"};

    public void Init(Texture tex, Database.HonorCrown _honorCrown, Texture roleTex, delOnClick func)
    {
        honorCrown = _honorCrown;
        m_texHonor.mainTexture = tex;

        uint realLevel = honorCrown.level;
        // Eight levels make one star, and a multiple of 8 counts as level 8 of the lower star. For
        // example, level 10 gives star 2 level 2, and level 16 gives star 2 level 8.
        uint star = realLevel / 8u + 1;
        uint level = realLevel % 8u;
        
		if (level == 0)
		{
			--star;
			level = 8u;
		}

        m_lbName.text = strStar[star] + honorCrown.template.name;
        m_lbLevel.text = Global.formatText(1503, star.ToString(), level.ToString());
		if (m_sprDi != null) {
			m_sprDi.spriteName = "icon_di" + star.ToString();
		}

        // The portrait's parent object is hidden when no role texture is given.
        if(m_texRole != null)
        {
            if(roleTex != null)
            {
                m_texRole.mainTexture = roleTex;
                m_texRole.transform.parent.gameObject.SetActive(true);
            }
            else
            {
                m_texRole.transform.parent.gameObject.SetActive(false);
            }
        }
        delegateOC = func;
    }

    public void UpdateMyself(Database.HonorCrown _honor)
    {
        honorCrown = _honor;

        uint realLevel = honorCrown.level;
        uint star = realLevel / 8u + 1;
        uint level = realLevel % 8u;
		
		if (level == 0)
		{
			--star;
			level = 8u;
		}

        if (m_sprDi != null) {
            m_sprDi.spriteName = "icon_di" + star.ToString();
        }
        m_lbName.text = strStar[star] + honorCrown.template.name;
        m_lbLevel.text = Global.formatText(1503, star.ToString(), level.ToString());
    }

    public void OnClick()
    {
        if(delegateOC != null)
        {
            delegateOC(honorCrown.id);
        }
    }
}
