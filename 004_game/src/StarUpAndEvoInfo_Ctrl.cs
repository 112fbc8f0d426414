/*
 * Builds the info panel shown before a card is evolved or starred up and holds the math both flows
 * share. Init chooses between the evolve and star-up panels and shows the current advanced level,
 * percent bar, hp, attack and stars. It previews the after-values with calculateEvoPercent and the
 * feed card for evolving, or with calculateStarUpAdvanced for a star-up. Both paths get hp and
 * attack from the card's getLevelUp or getStarUp methods and color them with howColor.
 * EvoUpAnim_Ctrl and StarUpAnim_Ctrl also call these static helpers.
 */
using UnityEngine;

public class StarUpAndEvoInfo_Ctrl : MonoBehaviour 
{
	public GameObject m_objNonePlane;
	public GameObject m_objBeforeEvoPlane;
	public GameObject m_objAfterEvoPlane;
	public GameObject m_objBeforeStarUpPlane;
	public GameObject m_objAfterStarUpPlane;
	public GameObject m_objFullPlane;

	public UILabel m_lbBeforeEvoNum;
	public UIProgressBar m_barBeforeEvo;
	public UILabel m_lbBeforePercentEvo;
	public UILabel m_lbBeforeEvoHp;
	public UILabel m_lbBeforeEvoAttack;

	public UILabel m_lbAfterEvoNum;
	public UIProgressBar m_barBeforeEvoInAfter;
	public UIProgressBar m_barAfterEvo;
	public UILabel m_lbAfterPercentEvo;
	public UILabel m_lbAfterEvoHp;
	public UILabel m_lbAfterEvoAttack;

	public UILabel m_lbBeforeStarUpStar;
	public UILabel m_lbBeforeStarUpHp;
	public UILabel m_lbBeforeStarUpAttack;

	public UILabel m_lbAfterStarUpStar;
	public UILabel m_lbAfterStarUpHp;
	public UILabel m_lbAfterStarUpAttack;

	public UILabel m_lbChangePercent;
	public UILabel m_lbBeforeEvoStar;
	public UILabel m_lbAfterEvoStar;

	public UILabel m_lbBeforeStarEvo;
	public UILabel m_lbAfterStarEvo;

	public void Init(bool isEvo,Database.Card starupCard,Database.Card dogFoodCard)
	{
		string colorNum = string.Empty;
		// Evolve panel choice: with a feed card, the after panel is shown below advanced 10 and
		// the full panel at 10 or more. Without a feed card, the none panel takes the after
		// panel's place below 10.
		if(isEvo)
		{
			m_objBeforeEvoPlane.SetActive(true);
			m_objBeforeStarUpPlane.SetActive(false);
			m_objAfterStarUpPlane.SetActive(false);
			if(dogFoodCard != null)
			{
				if(starupCard.advanced >=10)
				{
					m_objFullPlane.SetActive(true);
					m_objAfterEvoPlane.SetActive(false);
				}
				else 
				{
					m_objFullPlane.SetActive(false);
					m_objAfterEvoPlane.SetActive(true);
				}
				m_objNonePlane.SetActive(false);
			}
			else
			{
				m_objAfterEvoPlane.SetActive(false);
				if(starupCard.advanced >= 10)
				{
					m_objNonePlane.SetActive(false);
					m_objFullPlane.SetActive(true);
				}
				else
				{
					m_objNonePlane.SetActive(true);
					m_objFullPlane.SetActive(false);
				}

			}
			//pre evo
			if(starupCard.advanced !=0)
			{
				m_lbBeforeEvoNum.gameObject.SetActive(true);
				m_lbBeforeEvoNum.text = "+" + starupCard.advanced;
			}
			else
			{
				m_lbBeforeEvoNum.gameObject.SetActive(false);
			}
			// 1.0f forces float division, so an advanced_percent of 40 fills the bar to 0.4.
			m_barBeforeEvo.value = 1.0f * starupCard.advanced_percent/100;
			m_lbBeforePercentEvo.text = starupCard.advanced_percent + "%";

			m_lbBeforeEvoHp.text = starupCard.hp.ToString();
			m_lbBeforeEvoAttack.text = starupCard.attack.ToString();
			// The after preview is filled only when a feed card is given and the card is below the
			// cap, matching the panels chosen above.
			if(dogFoodCard != null && starupCard.advanced <10)
			{
				//pre next evo
				m_barBeforeEvoInAfter.value = 1.0f * starupCard.advanced_percent/100;

				//after evo
				int addadvancedpoint = 0;
				int addadvancedpercent = 0;
				if(calculateEvoPercent(starupCard,dogFoodCard,ref addadvancedpoint,ref addadvancedpercent))
				{
					// addadvancedpercent is the new total, not a remainder: 40% plus one
					// full-value feed gives 140, shown as 140%. The bar clamps to 1, and the
					// change label shows +100%.
					m_lbAfterPercentEvo.text = addadvancedpercent + "%";
					int tempAdvanced = (int)starupCard.advanced + addadvancedpoint;
					if(tempAdvanced<=10)
					{
						m_lbAfterEvoNum.text = "+" + (starupCard.advanced + addadvancedpoint);
					}
					else
					{
						tempAdvanced = 10;					
						m_lbAfterEvoNum.text = "+10";
					}
					int level = starupCard.level;
					float temppercent = addadvancedpercent/100.0f;
					m_barAfterEvo.value = temppercent <=1? temppercent:1;
					int hp = starupCard.getLevelUpHp(level,tempAdvanced);
					int attack = starupCard.getLevelUpAttack(level,tempAdvanced);
					howColor(ref colorNum,starupCard.hp,hp);
					m_lbAfterEvoHp.text = colorNum + hp;
					howColor(ref colorNum,starupCard.attack,attack);
					m_lbAfterEvoAttack.text = colorNum + attack;
					int tmep = addadvancedpercent - (int)starupCard.advanced_percent;
					m_lbChangePercent.text = "+"+ tmep +"%";
				}
			}
			m_lbBeforeEvoStar.text = string.Empty;
			m_lbAfterEvoStar.text = string.Empty;
			string yellowStar = "star";
			// Evolving keeps the star count, so both star labels repeat the sprite name once for
			// each current star.
			for(int i=0;i<starupCard.star;i++)
			{
				m_lbBeforeEvoStar.text += yellowStar;
			}
			m_lbAfterEvoStar.text = m_lbBeforeEvoStar.text;
		}
		else
		{
			m_objBeforeStarUpPlane.SetActive(true);
			m_objAfterStarUpPlane.SetActive(true);
			m_objBeforeEvoPlane.SetActive(false);
			m_objAfterEvoPlane.SetActive(false);
			m_objNonePlane.SetActive(false);
			m_objFullPlane.SetActive(false);

			m_lbBeforeStarUpHp.text = starupCard.hp.ToString();
			m_lbBeforeStarUpAttack.text = starupCard.attack.ToString();

			m_lbBeforeStarUpStar.text = string.Empty;
			m_lbAfterStarUpStar.text = string.Empty;
			string darkStar = "darkstar";
			string yellowStar = "star";
			// Each star label has five slots of dark and yellow sprites: at star 3 the before
			// label gets two dark then three yellow, and the after label gets one dark then four
			// yellow.
			for(int i= 0;i < (5- starupCard.star);i++)
			{
				m_lbBeforeStarUpStar.text += darkStar;
			}
			for(int i = 0;i < starupCard.star;i++) 
			{
				m_lbBeforeStarUpStar.text += yellowStar;
			}

			for(int i = 0;i < 5 - (starupCard.star+1);i ++) 
			{
				m_lbAfterStarUpStar.text += darkStar;
			}

			for(int i = 0;i < (starupCard.star+1);i ++) 
			{
				m_lbAfterStarUpStar.text += yellowStar;
			}

			int addAdvanced = 0;
			int sBaishutu = 0; 
			// Returns false for cards below 2 stars, and the after hp, attack and advanced labels
			// are then left unchanged.
			if(calculateStarUpAdvanced(starupCard,ref addAdvanced,ref sBaishutu))
			{
				int hp = starupCard.getStarUpHp(addAdvanced,(int)starupCard.star+1);
				int attack = starupCard.getStarUpAttack(addAdvanced,(int)starupCard.star+1);
				string str = string.Empty;
				howColor(ref str,starupCard.hp,hp);
				m_lbAfterStarUpHp.text = str + hp;
				howColor(ref str,starupCard.attack,attack);
				m_lbAfterStarUpAttack.text = str + attack;
				m_lbBeforeStarEvo.text = "+" + starupCard.advanced;
				m_lbAfterStarEvo.text = "+" + addAdvanced;
			}
		}
	}

	/// <summary>
	/// Sets resultColor to an NGUI color-markup prefix for a label: red when the value drops, green
	/// when it rises and empty when it is unchanged.
	/// </summary>
	public static void howColor(ref string resultColor,int beforeNum,int afterNum)
	{
		string strRed = "[ff0000]";
		string strGreen = "[00ff00]";
		string strYellow = string.Empty;
		resultColor = string.Empty;
		if(beforeNum>afterNum)
		{
			resultColor = strRed;
		}
		else if(beforeNum<afterNum)
		{
			resultColor = strGreen;
		}
		else
		{
			resultColor = strYellow;
		}

	}

    /// <summary>
    /// Shows only the before-evolve panel and the none panel, refreshed from the card's current
    /// values, with no after preview.
    /// </summary>
    public void showEvoSuccessInfo(Database.Card starupCard)
	{
		m_objBeforeEvoPlane.SetActive(true);
		m_objBeforeStarUpPlane.SetActive(false);
		m_objAfterStarUpPlane.SetActive(false);
		m_objAfterEvoPlane.SetActive(false);
		m_objNonePlane.SetActive(true);
		m_objFullPlane.SetActive(false);

		m_lbBeforeEvoNum.text = "+" + starupCard.advanced;
				
		if(starupCard.advanced != 0)
		{
			m_lbBeforeEvoNum.gameObject.SetActive(true);
		}
		else
		{
			m_lbBeforeEvoNum.gameObject.SetActive(false);
		}

		m_barBeforeEvo.value = 1.0f * starupCard.advanced_percent/100;

		m_lbBeforePercentEvo.text = starupCard.advanced_percent + "%";
				
		m_lbBeforeEvoHp.text = starupCard.hp.ToString();
		m_lbBeforeEvoAttack.text = starupCard.attack.ToString();
				
		m_lbBeforeEvoStar.text = string.Empty;
		string yellowStar = "star";
		for(int i=0;i<starupCard.star;i++)
		{
			m_lbBeforeEvoStar.text += yellowStar;
		}
	}

	/// <summary>
	/// Maps the current advanced level to the level after a star-up, writing it to addAdvanced and
	/// the leftover percentage to the last argument. Above 2 stars the level is (advanced - 6) / 2:
	/// advanced 9 gives 150, which is 1 with 50 left over. At 2 stars it is advanced - 6 with
	/// nothing left over. Below 2 stars the method returns false and leaves both outputs unchanged.
	/// </summary>
	public static bool calculateStarUpAdvanced(Database.Card starupCard,ref int addAdvanced,ref int resultSrarUpCardPoint) 
	{
		if(starupCard.star >2)
		{
			int tmp = (int)starupCard.advanced - 6;
			float temp = tmp/2f*100;
			addAdvanced = (int)temp/100;
			resultSrarUpCardPoint = (int)temp%100;
			return true;
		}
		else if(starupCard.star ==2)
		{
			int tmp = (int)starupCard.advanced - 6;
			float temp = tmp*100;
			addAdvanced = (int)temp/100;
			resultSrarUpCardPoint = (int)temp%100;
			return true;
		}



		return false;

	}

	/// <summary>
	/// Adds the feed card's share to advanced_percent, returning the new total through the last
	/// argument and its whole hundreds through addAdvanced. Template type 8 adds 100 only when its
	/// star matches the card's, or is one higher for a 2-star card. Type 10 always adds 100. Type 1
	/// adds getMyselfEvilCount times a value that shrinks as the card's stars exceed the feed
	/// template's. Other types, and type 1 on a card whose template is below 2 stars, return false.
	/// </summary>
	public static bool calculateEvoPercent(Database.Card starupCard,Database.Card dogFoodCard,ref int addAdvanced,ref int resultStarUpCardPoint)
	{
		int beforePercent = (int)starupCard.advanced_percent;
		// When neither star rule matches, nothing is added and the outputs keep the caller's
		// values, but true is still returned.
		if(dogFoodCard.template.type == 8) //spr =8 dogfood card
		{
			if(dogFoodCard.template.star == starupCard.star && starupCard.star != 2)
			{
				beforePercent += 100;
				addAdvanced = beforePercent/100;
				resultStarUpCardPoint = beforePercent;
			}
			else if(dogFoodCard.template.star == starupCard.star+1 && starupCard.star ==2)
			{
				beforePercent += 100;
				addAdvanced = beforePercent/100;
				resultStarUpCardPoint = beforePercent;
			}
			return true;
		}
		else if (dogFoodCard.template.type == 10) //evo wafer
		{
			beforePercent += 100;
			addAdvanced = beforePercent/100;
			resultStarUpCardPoint = beforePercent;
			return true;
		}
		else if(dogFoodCard.template.type == 1) //normal card
		{
			int num = dogFoodCard.getMyselfEvilCount();
			int baseStar = starupCard.template.star;
			int myStar = 0;
			if(dogFoodCard.star != 0)
			{
				myStar = (int)dogFoodCard.star - baseStar;
			}
			else
			{
				myStar = dogFoodCard.template.star - baseStar;
			}
		
			int repeatCount = dogFoodCard.getMyselfEvilCount();
			// The star gap between the card and the feed template, floored at 0, so a feed with
			// more stars counts as a gap of 0.
			int evilCount = (int)starupCard.star - dogFoodCard.template.star;
			if(evilCount<0)
				evilCount = 0;
			if(starupCard.template.star >2)
			{
				// Each star of gap halves the value: with repeatCount 2 and a gap of 1, 40%
				// becomes 140% and addAdvanced becomes 1. A gap above 2 adds nothing.
				switch(evilCount)
				{
					case 0:
					{
						beforePercent += repeatCount * 100;
						break;
					}
						
					case 1:
					{
						beforePercent += repeatCount * 50;
						break;
					}
						
					case 2:
					{
						beforePercent += repeatCount * 25;
						break;
					}
				}
				addAdvanced = beforePercent/100;
				resultStarUpCardPoint = beforePercent;
				return true;
			}
			else if(starupCard.template.star ==2)
			{
				// For 2-star templates the halving starts one star later, and a gap above 3 adds
				// nothing.
				switch(evilCount)
				{
					case 0:
					{
						beforePercent += repeatCount * 100;
						break;
					}
						
					case 1:
					{
						beforePercent += repeatCount * 100;
						break;
					}
						
					case 2:
					{
						beforePercent += repeatCount * 50;
						break;
					}
						
					case 3:
					{
						beforePercent += repeatCount * 25;
						break;
					}
				}
					addAdvanced = beforePercent/100;
					resultStarUpCardPoint = beforePercent;
				return true;
		}
		}
		return false;
	}
}
