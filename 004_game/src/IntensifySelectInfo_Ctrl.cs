/*
 * Previews what feeding a list of cards into one card would give: experience gained, level before
 * and after, and evolution change, written into UI labels and bars. Init picks the role or weapon
 * calculator. Each calculator sums experience from the feed cards, then walks the level table
 * through getFinalLevel or getFinalLevelForWeapon to find the reachable level, and returns a
 * ReturnResultIntensifyData that Init renders. InitEvolution uses only the first feed card and
 * gets evolution percentages from StarUpAndEvoInfo_Ctrl. Both methods toggle the three bar objects
 * so that only the matching panel shows.
 */
using UnityEngine;
using Database;
using System.Collections.Generic;

public class IntensifySelectInfo_Ctrl : MonoBehaviour
{
	public UILabel m_lbExp;
	
	public UILabel m_lbNowLevel;
	public UILabel m_lbNextLevel;
		
	public UILabel m_lbNowEvolution;
	public UILabel m_lbNextEvolution;
		
	public GameObject m_objEvolution;
	
	public GameObject m_objLevelAndExpBar;
	public GameObject m_objMoneyBar;
	public GameObject m_objEvolutionBar;
	
	public UILabel m_lbBeforePercent;
	public UILabel m_lbAfterPercent;
	public UILabel m_lbChangePercent;
	
	public UIProgressBar m_barBeforeEvo;
	public UIProgressBar m_barAfterEvo;
	
	
	/// <summary>
	/// Shows the level/exp and money bars and hides the evolution bar. When the reachable level
	/// equals the card's or weapon's limit, the next-level label shows text 74 instead of a number.
	/// </summary>
	public void Init( Card operCard, List<Card> m_dogFoodList , bool m_isIntensifyRole)
	{
		m_objLevelAndExpBar.SetActive (true);
		m_objMoneyBar.SetActive (true);
		m_objEvolutionBar.SetActive (false);
		ReturnResultIntensifyData returnTemp = new ReturnResultIntensifyData();

		if (m_isIntensifyRole) 
		{	
			returnTemp = calculateExpResult (operCard, m_dogFoodList);
		}
		else
		{
			returnTemp = calculateExpResultForWeapon(operCard, m_dogFoodList);
		}
		
		// Both calculators set isEmpty to false, so with the shown code these labels are always
		// filled.
		if ( !returnTemp.isEmpty)
		{
			m_lbExp.text = returnTemp.totalExp.ToString();
			
			m_lbNowLevel.text = returnTemp.nowLv.ToString ();
			
			if (m_isIntensifyRole)
			{
				if(returnTemp.nextLv == operCard.getCardLimitLevel())
				{
					m_lbNextLevel.text = Global.getText(74);
				}
				else
				{
					m_lbNextLevel.text = returnTemp.nextLv.ToString ();
				}
			}
			else
			{
				if(returnTemp.nextLv == operCard.weapon.getCardLimitRank())
				{
					m_lbNextLevel.text = Global.getText(74);
				}
				else
				{
					m_lbNextLevel.text = returnTemp.nextLv.ToString ();
				}
			}
			
			
		}
		
		// The weapon calculator never sets nextEvolution, so it stays 0; the m_isIntensifyRole
		// test keeps the evolution marker hidden for weapons.
		if ((int)operCard.advanced != returnTemp.nextEvolution && m_isIntensifyRole)
        {
			m_objEvolution.SetActive (true);
            
        }
        else
        {
			m_objEvolution.SetActive (false);
        }
	}
	

    /// <summary>
    /// Only the first feed card counts. If calculateEvoPercent returns false, addPercent stays 0,
    /// so the next-evolution label repeats the current advanced value.
    /// </summary>
    public void InitEvolution( Card operCard, List<Card> m_dogFoodList)
    {
        m_objMoneyBar.SetActive (false);
        m_objLevelAndExpBar.SetActive (false);
        m_objEvolutionBar.SetActive (false);
        if ( m_dogFoodList.Count > 0)
        {
            m_objEvolutionBar.SetActive (true);
            Card temp = m_dogFoodList[0];
            int addPercent = 0;
            int afterPercent = 0;
            if( StarUpAndEvoInfo_Ctrl.calculateEvoPercent( operCard, temp, ref addPercent, ref afterPercent))
            {
				m_lbBeforePercent.text = operCard.advanced_percent.ToString() + "%";
				
				m_lbAfterPercent.text = afterPercent.ToString() + "%";
				

				// Percent is turned into a bar fraction, e.g. 40 becomes 0.4.
				m_barBeforeEvo.value = operCard.advanced_percent*1.0f/100;
				

				float temp2 = afterPercent*1.0f/100 ;
                
                // afterPercent can pass 100, so the bar is clamped, e.g. 130 gives 1.0.
                m_barAfterEvo.value = temp2 > 1 ? 1.0f : temp2;
                
                int did =  afterPercent - (int)operCard.advanced_percent;
                
                m_lbChangePercent.text = "+" + did.ToString() + "%";
				
				// At advanced 10 or above, the after bar, change label and after label are hidden.
				if (operCard.advanced >= 10)
                {
					m_barAfterEvo.gameObject.SetActive (false);
                    m_lbChangePercent.gameObject.SetActive (false);
                    m_lbAfterPercent.gameObject.SetActive (false);
                }
                else
                {
					m_barAfterEvo.gameObject.SetActive (true);
                    m_lbChangePercent.gameObject.SetActive (true);
                    m_lbAfterPercent.gameObject.SetActive (true);
                }
            }
			
            m_lbNowEvolution.text = "+" + operCard.advanced.ToString();
            // addPercent is added to the advanced value here, e.g. 8 + 2 = 10 shows text 74.
            int temp1 = (int)operCard.advanced + addPercent;
            if( temp1 >= 10)
            {
                m_lbNextEvolution.text = Global.getText(74);
            }
            else
            {
                m_lbNextEvolution.text = "+" + temp1.ToString();
            }
        }
        
    }
	
	
	#region 计算升级
	/// <summary>
	/// Null entries and card types other than 1 and 2 add nothing. A type 2 card gives floored half
	/// experience unless its function matches the target's or is 1, e.g. 75 becomes 37. A type 1
	/// card gives full experience, and one with the same template id also adds its advanced value
	/// plus one to evolution.
	/// </summary>
	public static ReturnResultIntensifyData calculateExpResult( Card operCard, List<Card> m_dogFoodList)
	{
		
		
		ReturnResultIntensifyData returnTemp = new ReturnResultIntensifyData();
		
		
		int totalExp = 0;
        
		int levelLimit = operCard.getCardLimitLevel();
	
		uint addEvolution = 0;
		
		for( int i = 0;i < m_dogFoodList.Count; ++i)
		{	
			if(m_dogFoodList[i] != null)
			{
				if( m_dogFoodList[i].template.type == 2)//武器
				{
					if( m_dogFoodList[i].template.function != operCard.template.function && m_dogFoodList[i].template.function != 1)//不是本系武器经验为50%
					{
						totalExp += Mathf.FloorToInt(m_dogFoodList[i].getProvideEXP()*0.50f);
					}
					else
					{
						totalExp += Mathf.FloorToInt(m_dogFoodList[i].getProvideEXP());
					}
				}
				else if (m_dogFoodList[i].template.type == 1)
				{
					totalExp += Mathf.FloorToInt(m_dogFoodList[i].getProvideEXP());
					
					if ( m_dogFoodList[i].template.id == operCard.template.id)
					{
                        addEvolution = addEvolution + m_dogFoodList[i].advanced + 1;
					}
				}
			}
		}
		
		int finalLevel = getFinalLevel( operCard, totalExp,levelLimit);
		
		returnTemp.isEmpty = false;
		returnTemp.nowLv = operCard.level;
		returnTemp.nextLv  = finalLevel;
		returnTemp.nowEvolution = (int)operCard.advanced;
		// Caps evolution at 10, e.g. advanced 7 fed a same-id card at advanced 4 gives 12, stored
		// as 10.
		if( operCard.advanced + addEvolution <= 10)
		{
            returnTemp.nextEvolution = (int)(operCard.advanced + addEvolution);
		}
		else
		{
            returnTemp.nextEvolution = (int)10;
		}

		
		returnTemp.totalExp = totalExp;
		
		return returnTemp;
	}
	
	/// <summary>
	/// Only HT_weapon cards count. Experience is halved and floored unless the feed card's function
	/// equals the target weapon's template type or is 6. nextEvolution is left at 0.
	/// </summary>
	public static ReturnResultIntensifyData calculateExpResultForWeapon( Card operCard, List<Card> m_dogFoodList)
	{
		ReturnResultIntensifyData returnTemp = new ReturnResultIntensifyData();
		
		int totalExp = 0;
		
		int levelLimit = operCard.weapon.getCardLimitRank();
		
		for( int i = 0;i < m_dogFoodList.Count; ++i)
		{	
			if(m_dogFoodList[i] != null && m_dogFoodList[i].template.type == (int)Global.HeroType.HT_weapon)
			{
				if ( m_dogFoodList[i].template.function != operCard.weapon.template.type && m_dogFoodList[i].template.function !=6 )
				{
					totalExp += Mathf.FloorToInt(m_dogFoodList[i].getProvideEXP()*0.50f);
                }
                else
                {
                	totalExp += Mathf.FloorToInt(m_dogFoodList[i].getProvideEXP());
                }
           }
		}
		int finalLevel = getFinalLevelForWeapon( operCard, totalExp,levelLimit);
		
		returnTemp.isEmpty = false;
		returnTemp.nowLv = (int)operCard.weapon.level;
		returnTemp.nextLv  = finalLevel;
		returnTemp.nowEvolution = 0;
        
		returnTemp.totalExp = totalExp;
		
		return returnTemp;
	}
	
	/// <summary>
	/// Walks up from the current level. Each step looks up the requirement keyed exp_template*1000
	/// + level and carries the leftover. The card's current exp is counted only on the first step,
	/// because underway is then reset. Example: level 5, exp 30, totalExp 100, need 80 gives
	/// leftover 50 and level 6; need 90 is not met, so it returns 6.
	/// </summary>
	public static int getFinalLevel( Card operCard, int totalExp, int levelLimit)
	{
		int temp = operCard.level;
        int underway = operCard.exp;
		
		while ( temp < levelLimit && totalExp >= 0)
		{
			_exp expTemp = Global.getTemplate("exp", operCard.template.exp_template*1000u + (uint)temp) as Database._exp;
			//当前武将经验 + totalExp 如果能升级
			if ( underway + totalExp >= expTemp.exp)
			{
				totalExp = totalExp + underway - expTemp.exp;
				underway = 0;

				temp = temp + 1;
			}
			else
			{
				return temp;
			}
		}
		
		return temp;
	}
	
	/// <summary>
	/// Same walk as getFinalLevel, but starts from the weapon's level and exp and uses
	/// getLevelUpWeaponEXP for each level's requirement.
	/// </summary>
	public static int getFinalLevelForWeapon(Card operCard, int totalExp, int levelLimit)
	{
		int temp = (int)operCard.weapon.level;
        int underway = (int)operCard.weapon.exp;
		
		while ( temp < levelLimit && totalExp >= 0)
		{	
			int llevelup = operCard.getLevelUpWeaponEXP((uint)temp);

			//当前武器经验 + totalExp 如果能升级
			if ( underway + totalExp >= llevelup)
			{
				totalExp = totalExp + underway - llevelup;
				underway = 0;
				
				temp = temp + 1;
			}
			else
			{
				return temp;
			}
		}
		
		return temp;
	}

	#endregion

	/// <summary>
	/// Preview result. totalExp is the summed feed experience; nextLv is capped at the limit the
	/// calculator passed in.
	/// </summary>
	public struct ReturnResultIntensifyData
	{
		public int nowLv;
		public int nextLv;
		public int nowEvolution;
		public int nextEvolution;
		public int totalExp;
		public bool isEmpty;
	}

}
