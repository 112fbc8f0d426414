/*
 * Fills the before and after labels of an evolution-up animation for one card and plays it. Init
 * shows the card's current advanced level, hp and attack and previews the result of feeding it the
 * given card through StarUpAndEvoInfo_Ctrl.calculateEvoPercent. playAnim shows the object and
 * replays the tween, and HideMyself hides it.
 */
using UnityEngine;

public class EvoUpAnim_Ctrl : MonoBehaviour 
{
	public UILabel m_lbPrevEvo;
	public UILabel m_lbNextEvo;
	
	public UILabel m_lbPrevHp;
	public UILabel m_lbNextHp;
	
	public UILabel m_lbPrevAttack;
	public UILabel m_lbNextAttack;
	
	public UITexture m_texRole;
	public TweenResetPlay m_trp;

	public UITexture[] m_addTex = new UITexture[2];
	public Database.Card m_evoCard;

	/// <summary>
	/// Returns true only when a feed card is given, the calculation succeeds and at least one
	/// advanced point is added; in every other case the next-value labels are not written.
	/// </summary>
	public bool Init(Database.Card tempCard,Database.Card dogFood,Texture tex)
	{
		
		m_evoCard = tempCard;
		
		m_lbPrevEvo.text = "+" + m_evoCard.advanced;
		m_lbPrevHp.text = m_evoCard.hp.ToString();
		m_lbPrevAttack.text = m_evoCard.attack.ToString();

		m_texRole.mainTexture = tex;
		int addpoint =0;
		int addpercent =0;

		for(int i=0;i<m_addTex.Length;i++)
		{
			m_addTex[i].mainTexture = tex;
		}

		if(dogFood != null)
		{
			if(StarUpAndEvoInfo_Ctrl.calculateEvoPercent(tempCard,dogFood,ref addpoint,ref addpercent))
			{
				int addAdvancedPoint = (int)tempCard.advanced + addpoint;
				// Advanced level is capped at 10: advanced 8 plus 3 points gives 11, which is
				// shown as +10, and hp and attack are then computed for 10.
				if(addAdvancedPoint<=10)
				{
					m_lbNextEvo.text = "+" +addAdvancedPoint ;
				}
				else
				{
					addAdvancedPoint = 10;
					m_lbNextEvo.text = "+10";
				}
				int level = tempCard.level;
				float temppercent = addpercent/100.0f;
				int hp = tempCard.getLevelUpHp(level,addAdvancedPoint);
				int attack = tempCard.getLevelUpAttack(level,addAdvancedPoint);
					
				m_lbNextHp.text = hp.ToString();
				m_lbNextAttack.text = attack.ToString();
				if(addpoint >0)
					return true;
			}
		}
		else
		{
			return false;
		}
		return false;
	}	

	public void HideMyself()
	{
		gameObject.SetActive(false);
	}
	
	public void playAnim()
	{
		gameObject.SetActive(true);
		m_trp.ResetAndPlayForward();
	}
}
