/*
 * Draws a drawn card's face from card data and a texture. Init picks a quality from the card's
 * star or the template's star. It then fills stats and sets the function, faction, frame and lace
 * sprites by template type and quality. Last, it sets the role textures with UV crops and hides
 * the star objects. starRePostionAndPlayTween later shows the stars or the awaken star and plays
 * their tweens. ShowTexFull and ShowTexNormal only toggle the fullscreen object.
 */
using UnityEngine;

public class DrawCard_card_ctrl : MonoBehaviour
{
	public GameObject objFullscreen;

	public UITexture[] texRoles = new UITexture[2];
	public UITexture texRoleFullscreen;
	public UILabel[] lbName = new UILabel[2];

	/// <summary>
	/// Index 1 is used for textures exactly 1024 pixels high and samples the full width and the
	/// lower three quarters. Index 0 is used for every other height and samples the left 0.655 of
	/// the width at full height.
	/// </summary>
	private static readonly Rect[] roleUVs =
	{
		new Rect(0f, 0f, 0.655f, 1f),
		new Rect(0f, 0f, 1f, 0.75f),	//normal 1024*1024
	};

	public UISprite sprFaction;
	public UISprite sprProfessionBG;
	public UISprite sprProfessionIcon;

	public UISprite sprProfessionColor;
	public UILabel lblHP;
	public UISprite m_sprHp;

	public UILabel lblAttack;
	public UISprite m_sprAttack;

	public UIGrid m_starGrid;
	public Database.Card m_card;
	public UILabel m_lbStars;
	public UISprite m_sprCardFrameTop;
	public UISprite[] m_sprCardFrameBorder = new UISprite[2];
	public UISprite[] m_sprCardFrameCorner = new UISprite[2];
	public GameObject[] m_objStarNormals = new GameObject[5];
	public GameObject m_objAwakenStar;
	public UISprite[] m_sprLaces = new UISprite[2];


	/// <summary>
	/// Quality comes from the card's own star when it is nonzero, otherwise from the template's
	/// star; for example, star 0 with template star 4 gives quality 4.
	/// </summary>
	public void Init(Database.Card card, UnityEngine.Texture tex)
	{
		int star = 0;
		if(card.star != 0)
		{
			star = (int)card.star;
		}
		else
		{
			star =card.template.star;
		}

		Init (card, tex,star);
	}

	/// <summary>
	/// cardQuality is not clamped; it only builds sprite-name suffixes and selects the profession
	/// background.
	/// </summary>
	public void Init(Database.Card card, UnityEngine.Texture tex,int cardQuality)
	{
		int magic =1000 ;
		int attackBase =2000;

		// The awaken star and grid are reset to their defaults before the checks below, so a
		// reused object does not keep the previous card's state.
		if (m_objAwakenStar != null) 
		{
			m_objAwakenStar.SetActive(false);
		}
		if (m_starGrid != null) 
		{
			m_starGrid.gameObject.SetActive(true);
		}

		if(card != null)
		{
			m_card = card;
			
			// Type 1 shows HP and attack. Every other type hides them through
			// SetComponentActive(false) and picks its function sprite from a per-type rule.
			if (card.template.type == 1)
			{			
				lblHP.text = card.hp.ToString();
				lblAttack.text = card.attack.ToString();

				SetComponentActive(true);

				if (sprFaction != null)
				{
					sprFaction.gameObject.SetActive(true);
				}

				sprProfessionColor.spriteName = "ui_function" + card.template.function.ToString();

				for(int i = 0 ;i <m_sprLaces.Length;i++) 
				{
					if(m_sprLaces[i] != null)
						m_sprLaces[i].spriteName = "cardmask_line" + cardQuality.ToString();
				}

				// The awaken star replaces the star grid either when the card's data reports full
				// awaken, or when the player's awaken record for this template has rank 5 or more
				// and the card has at least 5 stars. The grid is hidden only if the awaken object
				// exists.
				if(card.cardAwakenData.buddyIsFullAwaken)
				{
					if (m_objAwakenStar != null) 
					{
						m_objAwakenStar.SetActive(true);
						if (m_starGrid != null) 
						{
							m_starGrid.gameObject.SetActive(false);
						}
					}
				}
				else
				{
					if(Global.character_.card_awakens.ContainsKey(card.idcard_template))
					{
						if(Global.character_.card_awakens[card.idcard_template].rank >= 5 && card.star >=5)
						{
							if (m_objAwakenStar != null)
							{
								m_objAwakenStar.SetActive(true);
								if (m_starGrid != null) 
								{
									m_starGrid.gameObject.SetActive(false);
								}
							}
						}
					}
				}
			}
			else
			{
				SetComponentActive(false);
			if (sprFaction != null)
			{
				sprFaction.gameObject.SetActive(true);
			}

				if (card.template.type == 2)
				{
					// Type 2 offsets the function by 6; for example, function 3 gives
					// "ui_function9".
					sprProfessionColor.spriteName = "ui_function"+ (card.template.function + 6).ToString();
				}
				else if (card.template.type == 4)
				{	
					// Types 4, 7 and 9 build the name from the weapon template type plus 12 with a
					// "_1" suffix, so weapon type 2 gives "ui_function14_1"; these types need
					// card.weapon set.
					sprProfessionColor.spriteName = "ui_function" + (card.weapon.template.type + 12).ToString()+"_1";
				}
				else if(card.template.type == 9)
				{			
					sprProfessionColor.spriteName = "ui_function" + (card.weapon.template.type + 12).ToString()+"_1";
					
				}
				else if (card.template.type == 5)
				{
					sprProfessionColor.spriteName = "ui_function19";
				}
				else if (card.template.type == 7)
				{
					sprProfessionColor.spriteName = "ui_function" + (card.weapon.template.type + 12).ToString()+"_1";
				}
				else if (card.template.type == 8)
				{
					// Type 8 uses the function directly, except function 1, which maps to
					// "ui_function20". Types not listed keep the sprite name they already had.
					if(card.template.function != 1)
					{
						sprProfessionColor.spriteName = "ui_function" + (card.template.function).ToString();
					}
					else
					{
						sprProfessionColor.spriteName = "ui_function20";
					}
				}					
				for(int i = 0 ;i <m_sprLaces.Length;i++) 
				{
					
					if(m_sprLaces[i] != null)
						m_sprLaces[i].spriteName = "cardmask_line" + cardQuality.ToString();
				}
				
			}

			for(int i = 0 ;i <lbName.Length;i++) 
			{
				lbName[i].text = card.template.name.ToString();
			}
		}
		else
		{
			// Placeholder stats for a null card; the code below reads card.template, so a null
			// card stops here.
			lblHP.text = (magic).ToString();
			lblAttack.text = (attackBase).ToString();
			return;
		}
		
		// The faction sprite changes only for type 1 and the weapon types; the weapon types reuse
		// the weapon type plus 12 without the suffix. Other types keep the previous sprite.
		if (card.template.type == 1)
		{
			sprFaction.spriteName = "ui_faction" + card.template.faction.ToString();
		}
		else if (card.template.type == 7 
		         || card.template.type == 9
		         || card.template.type == 4)
		{
			sprFaction.spriteName = "ui_function" + (card.weapon.template.type + 12).ToString();
		}

		if (sprProfessionBG != null && sprProfessionIcon != null)
		{
			sprProfessionIcon.spriteName = "ui_profession" + card.template.function.ToString();
			// Only qualities 0 to 2 change the profession background; any other value leaves the
			// previous sprite.
			switch (cardQuality)
			{
				case 0:
					sprProfessionBG.spriteName = "ui_tong";
					break;
				case 1:
					sprProfessionBG.spriteName = "ui_yin";
					break;
				case 2:
					sprProfessionBG.spriteName = "ui_jin";
					break;
					
			}
		}
		
		if (m_sprCardFrameTop != null 
		    && m_sprCardFrameBorder != null 
		    && m_sprCardFrameCorner != null)
		{
			// Weapon types shift only the top frame by 5. For example, quality 2 gives "card7_a",
			// while the borders and corners stay "card2_b" and "card2_c".
			if (card.template.type != 7 
			    && card.template.type != 4 
			    && card.template.type != 9)
			{
				m_sprCardFrameTop.spriteName = "card" + cardQuality.ToString()+ "_a";
			}
			else
			{
				m_sprCardFrameTop.spriteName = "card" + (5 + cardQuality).ToString()+ "_a";
			}
			m_sprCardFrameBorder[0].spriteName = "card" + cardQuality.ToString()+ "_b";
			m_sprCardFrameBorder[1].spriteName = "card" + cardQuality.ToString()+ "_b";

			m_sprCardFrameCorner[0].spriteName = "card" + cardQuality.ToString()+ "_c";
			m_sprCardFrameCorner[1].spriteName = "card" + cardQuality.ToString()+ "_c";
			
		}
		
		// SetTexture reads m_card, so this call must come after m_card is assigned above.
		SetTexture(tex);
		
		
		if (m_lbStars != null)
		{
			m_lbStars.text = string.Empty;
			// The star text is appended once per card star, so star 0 leaves the label empty.
			for (int i = 0; i < card.star; ++i)
			{
				m_lbStars.text += "star";
			}
		}
		// Star objects start hidden here; starRePostionAndPlayTween shows and animates them later.
		for (int i = 0; i < m_objStarNormals.Length; i++)
		{
			if (m_objStarNormals[i] != null)
			{
				m_objStarNormals[i].SetActive(false);
			}
		}
		
	}

	public void SetTexture(UnityEngine.Texture tex)
	{
		// A null texture leaves every role texture as it was.
		if (tex == null)
		{
			return;
		}
		//主图片
		texRoles[0].mainTexture = tex;
		texRoles[0].uvRect = tex.height == 1024 ? roleUVs[1] : roleUVs[0];
		if (texRoles[1] != null)
		{
			// The second role texture shows the image only for cards above 3 stars; otherwise it
			// is cleared but still gets the UV rect.
			if(m_card.star > 3)
			{
				texRoles[1].mainTexture = tex;
			}
			else
			{
				texRoles[1].mainTexture = null;
			}
			texRoles[1].uvRect = tex.height == 1024 ? roleUVs[1] : roleUVs[0];
		}
		//全屏
		if (texRoleFullscreen != null)
		{
			texRoleFullscreen.mainTexture = tex;
			texRoleFullscreen.uvRect = tex.height == 1024 ? roleUVs[1] : roleUVs[0];
		}

	}

	public void ShowTexFull()
	{
		if(objFullscreen != null)
		{
			objFullscreen.SetActive(true);
		}
	}


	public void ShowTexNormal()
	{
		if(objFullscreen != null)
		{
			objFullscreen.SetActive(false);
		}
	}

	/// <summary>
	/// Runs the same awaken check as Init. When the rank-based awaken case does not apply, it shows
	/// the first card.star star objects, restarts their tweens and repositions the grid. Init must
	/// have set m_card first.
	/// </summary>
	public void starRePostionAndPlayTween()
	{
		if (m_objAwakenStar != null) 
		{
			m_objAwakenStar.SetActive(false);
		}
		if (m_starGrid != null) 
		{
			m_starGrid.gameObject.SetActive(true);
		}
		// The flag is set only in the rank-based case. With full-awaken data the awaken star
		// shows, but the normal-star loop below still runs.
		bool wasPlayAwakenAnim = false;
		if (m_objAwakenStar != null) 
		{
			if(m_card.cardAwakenData.buddyIsFullAwaken)
			{
				m_objAwakenStar.SetActive(true);
				m_starGrid.gameObject.SetActive(false);
			}
			else
			{
				if(Global.character_.card_awakens.ContainsKey(m_card.idcard_template))
				{
					if(Global.character_.card_awakens[m_card.idcard_template].rank >= 5 && m_card.star >=5)
					{
						m_objAwakenStar.SetActive(true);
						m_starGrid.gameObject.SetActive(false);
						wasPlayAwakenAnim = true;

					}
				}
			}
		}
		if (!wasPlayAwakenAnim) 
		{
			for(int i =0; i<m_objStarNormals.Length; i++)
			{
				// For example, star 3 with 5 objects activates indices 0 to 2 and hides 3 and 4.
				if (i < m_card.star) {
					m_objStarNormals [i].SetActive (true);
					// BroadcastMessage reaches every component in the star's hierarchy, and
					// DontRequireReceiver avoids an error on objects without a matching method.
					m_objStarNormals [i].BroadcastMessage ("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
					m_objStarNormals [i].BroadcastMessage ("PlayForward", SendMessageOptions.DontRequireReceiver);

				} else {
					m_objStarNormals [i].SetActive (false);
				}
			}

			if(m_starGrid != null)
			{
				m_starGrid.Reposition();
			}
		}
	}


	/// <summary>
	/// Toggles the HP and attack labels and their icons together, skipping any that are unassigned.
	/// </summary>
	public void SetComponentActive(bool isShow)
	{
		if(lblHP != null)
			lblHP.gameObject.SetActive(isShow);
		
		if(lblAttack != null)
			lblAttack.gameObject.SetActive(isShow);
		
		if(m_sprHp != null)
			m_sprHp.gameObject.SetActive(isShow);
		
		if(m_sprAttack != null)
			m_sprAttack.gameObject.SetActive(isShow);
		
	}
}
