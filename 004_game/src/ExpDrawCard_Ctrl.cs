/*
 * Styles a popup card from its template. Init first hides the optional effects and derives a color
 * tier from the template star. It then applies tier-based sprites and colors to the frames, glow,
 * backgrounds, rays and star label. After that, type 2, 4 or 7 decides which icons, labels, vertex
 * position and weapon texture are shown. The inspector color arrays are indexed by tier minus one,
 * and the vertex positions by branch.
 */
using UnityEngine;

public class ExpDrawCard_Ctrl : MonoBehaviour
{
	public UISprite[] m_sprFrame = new UISprite[2];
	public UISprite[] m_sprInnerGlow = new UISprite[2];
	public UISprite m_sprUp;
	public UISprite m_sprVertex;
	public UISprite m_sprExpCenterIcon;
	public UISprite m_sprExpCenterIconAnim;
	public UISprite m_sprExpLabel;
	public UISprite m_sprFunction;
	public UISprite m_sprFunctionBG;
	public UISprite m_sprDynamicBG;
	public UISprite m_sprStaticBG;
	public UISprite m_sprDynamicWheel;
	
	public GameObject m_objShineStar;
	public UILabel m_lbStars;
	public GameObject[] m_RaysLight = new GameObject[2];
	public UISprite m_sprStive;
	public UITexture m_weaponTex;
	public UILabel[] m_lbWeaponName = new UILabel[2];
	public UISprite m_sprWepaonBG;

	public Color[] m_sprVertexCol = new Color[3];
	public Color[] m_sprInnerGlowCol = new Color[3];
	public Color[] m_sprExpCenterIconCol = new Color[3];
	public Color[] m_sprExpCenterIconAnimCol = new Color[3];
	public Color[] m_sprDynamicCol = new Color[3];
	public Color[] m_sprStiveCol = new Color[3];

	public Vector3[] m_VecVertexPos = new Vector3[2];

	private Database.Card card;

	public void Init(Database.Card card,UnityEngine.Texture texWeapon)
	{
		HideComponent ();
		//弹出卡品质框颜色
		int color = 0;
		// Template star maps to a tier from 1 to 3: below 3 gives 1, 3 or 4 gives 2, and 5 or more
		// gives 3. For example, star 4 gives tier 2. Each color array needs at least 3 entries.
		if (card.template.star < 3)
			color = 1;
		else if (card.template.star < 5)
			color = 2;
		else
			color = 3;

		for(int i = 0 ;i <m_sprFrame.Length;i++) 
		{
			m_sprFrame[i].spriteName = "ui_cardmask_wp"+ color.ToString();
		}

		for(int i = 0 ;i <m_sprInnerGlow.Length;i++) 
		{
			m_sprInnerGlow[i].color = m_sprInnerGlowCol[color -1];
		}

		if(m_sprUp != null)
		{
			m_sprUp.spriteName = "ui_cardmask" + color.ToString () + "_b";
		}

		m_sprVertex.color = m_sprVertexCol [color - 1];
		m_sprExpCenterIcon.color = m_sprExpCenterIconCol [color - 1];
		m_sprExpCenterIconAnim.color = m_sprExpCenterIconAnimCol [color - 1];


		m_sprFunctionBG.spriteName = "ui_functionBG" + color.ToString ();

		m_sprDynamicBG.color =  m_sprDynamicCol[color -1];

		// Function 1 uses a fixed static background; other functions use wp4 to wp6 by tier.
		if(card.template.function == 1)
		{
			m_sprStaticBG.spriteName = "ui_cardmask_wp7";
		}
		else
		{
			m_sprStaticBG.spriteName = "ui_cardmask_wp" + (3 + color).ToString ();
		}
		
		//设置闪光星星
		if (color > 1)
		{
			if (m_objShineStar != null)
				m_objShineStar.SetActive (true);
		}
		
		if (m_sprStive != null)
			m_sprStive.color = m_sprStiveCol [color - 1];
		
		// Tier 2 lights the second ray object and tier 3 the first; tier 1 lights none and relies
		// on HideComponent having turned both off.
		if (m_RaysLight [0] != null || m_RaysLight [1] != null) 
		{
			if(color == 2)
			{
				m_RaysLight[1].SetActive(true);
			} 
			else if(color == 3)
			{
				m_RaysLight[0].SetActive(true);
			}
		}

		if (m_lbStars != null)
		{
			m_lbStars.text = string.Empty;
			string str = "star";
			for (int i = 0; i < card.template.star; ++i)
			{
				m_lbStars.text += str;
			}
		}

		//属性卡
		if (card.template.type == 2)
		{
			// Type 2 shows the center icon at the first vertex position and offsets the function
			// by 6. Type 4 below uses the second vertex position, hides the center icon and
			// offsets by 12.
			m_sprVertex.gameObject.SetActive(true);
			m_sprVertex.transform.localPosition = m_VecVertexPos[0];

			m_sprExpCenterIcon.gameObject.SetActive(true);

			m_sprExpLabel.gameObject.SetActive(true);

			m_sprExpLabel.spriteName = "ui_exp_zi" + color.ToString ();

			m_sprFunction.spriteName = "ui_function" + (6 + card.template.function).ToString ();

			m_sprDynamicBG.gameObject.SetActive (true);
			m_sprDynamicWheel.gameObject.SetActive (false);

			if(m_sprWepaonBG != null) 
			{
				m_sprWepaonBG.gameObject.SetActive(false);
			}

			m_sprStaticBG.gameObject.SetActive(true);

			if(m_weaponTex != null) 
			{
				m_weaponTex.gameObject.SetActive(false);
			}

		}
		else if (card.template.type == 4)//武器卡
		{
			m_sprVertex.gameObject.SetActive(true);
			m_sprVertex.transform.localPosition = m_VecVertexPos[1];

			m_sprExpCenterIcon.gameObject.SetActive(false);

			m_sprExpLabel.gameObject.SetActive(true);

			m_sprExpLabel.spriteName = "ui_cardmask_zi" + color.ToString ();

			m_sprFunction.spriteName = "ui_function" + (12 + card.template.function).ToString ();

			m_sprDynamicBG.gameObject.SetActive (false);
			m_sprDynamicWheel.gameObject.SetActive (true);

			if(m_sprWepaonBG != null) 
			{
				m_sprWepaonBG.gameObject.SetActive(false);
			}
			
			m_sprStaticBG.gameObject.SetActive(true);

			if(m_weaponTex != null) 
			{
				m_weaponTex.gameObject.SetActive(false);
			}
		}
		else if ( card.template.type == 7)
		{
			// Type 7 swaps the static background and labels for the weapon view: a mark sprite
			// from the weapon type, the weapon name on every name label, and the passed weapon
			// texture.
			m_sprVertex.gameObject.SetActive(false);

			m_sprExpCenterIcon.gameObject.SetActive(false);
			m_sprExpLabel.gameObject.SetActive(false);
			m_sprFunction.spriteName = "ui_weapon_mark" + card.weapon.template.type.ToString();
			m_sprDynamicBG.gameObject.SetActive(false);
			m_sprDynamicWheel.gameObject.SetActive(true);
			if(m_sprWepaonBG != null) 
			{
				m_sprWepaonBG.gameObject.SetActive(true);
				// The background number runs opposite to the tier: |color-4| gives 3 for tier 1, 2
				// for tier 2 and 1 for tier 3.
				m_sprWepaonBG.spriteName = "ui_share_background" + Mathf.Abs(color -4);
				
			}
			m_weaponTex.mainTexture = texWeapon;
			m_sprStaticBG.gameObject.SetActive(false);
			for(int i =0 ;i<m_lbWeaponName.Length ;i++)
			{
				m_lbWeaponName[i].gameObject.SetActive(true);
				m_lbWeaponName[i].text = card.weapon.template.name;
			}
			
			if(m_weaponTex != null) 
			{
				m_weaponTex.gameObject.SetActive(true);
				m_weaponTex.mainTexture = texWeapon;
			}

		}
	}

	/// <summary>
	/// Turns off the rays, shine star and weapon names so effects from an earlier Init do not carry
	/// over; Init calls it first.
	/// </summary>
	public void HideComponent()
	{
		//隐藏各种效果
		if (m_RaysLight [0] != null && m_RaysLight [1] != null) 
		{
			for (int i =0;i <m_RaysLight.Length;i++)
			{
				m_RaysLight[i].SetActive(false);
			}
		}

		if(m_objShineStar != null)
		{
			m_objShineStar.SetActive(false);
		}

		if(m_lbWeaponName[0] != null && m_lbWeaponName[1] != null)
		{
			for(int i = 0; i< m_lbWeaponName.Length ;i++)
			{
				m_lbWeaponName[i].gameObject.SetActive(false);
			}
		}
	}
}
