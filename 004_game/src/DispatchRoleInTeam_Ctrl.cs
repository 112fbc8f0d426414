/*
 * Draws one team member slot. With a card it shows the function sprite, the "lv." level, the stars
 * and the card icon; with null it shows only the empty-card object.
 */
using UnityEngine;

public class DispatchRoleInTeam_Ctrl : MonoBehaviour {
	
	public UISprite m_sprFunction;
	public UILabel m_lbLevel;
	public UILabel m_lbStar;
	public UITexture m_texRole;
	public GameObject m_objHaveCard;
	public GameObject m_objNoCard;
	
	public TrainingUI m_ui;
	
	public Database.Card m_card;
	
	public void Init(TrainingUI _ui,Database.Card card)
	{
		m_card = card;
		m_ui = _ui;
		
		if(m_card != null)
		{
			m_sprFunction.spriteName = "ui_function" + m_card.template.function.ToString();
			
			m_lbLevel.text = "lv." + m_card.level.ToString();
			//判断阶数
			m_lbStar.text = string.Empty;
			// The label is cleared first so a reused slot keeps no stars from an earlier card;
			// star 3 gives "starstarstar".
			for(int i = 0;i<m_card.star;++i)
			{
				m_lbStar.text += "star";
			}
			m_texRole.mainTexture = m_ui.LoadTexture(m_card.icon);
			
			m_objHaveCard.SetActive(true);
			m_objNoCard.SetActive(false);
			
		}
		else
		{
			m_objHaveCard.SetActive(false);
			m_objNoCard.SetActive(true);
		}
	}
}
