/*
 * Sets up and plays the star-up result animation for one card, then returns control to the star-up
 * view. Init fills two card samples and their labels with the current star count and one more, and
 * computes the after hp and attack with StarUpAndEvoInfo_Ctrl's helpers. PlayAnim shows the object
 * and replays its tweens. HideMyself hides it and reopens the star-up controller.
 */
using UnityEngine;

public class StarUpAnim_Ctrl : MonoBehaviour 
{
	public DrawCard_card_ctrl m_beforeCardSample;
	public DrawCard_card_ctrl m_afterCardSample;
	public UILabel m_lbBeforeStar;
	public UILabel m_lbBeforeHp;
	public UILabel m_lbBeforeAttack;

	public UILabel m_lbAfterStar;
	public UILabel m_lbAfterHp;
	public UILabel m_lbAfterAttack;
	public TweenResetPlay m_trp;

	public Database.Card m_starUpCard;
	public StarUpUI m_starUpUI;

	public void Init(Database.Card card,Texture tex,StarUpUI _ui)
	{
		m_starUpUI = _ui;
		m_starUpCard = card;
		m_beforeCardSample.Init(m_starUpCard,tex,(int)m_starUpCard.star);
		m_afterCardSample.Init(m_starUpCard,tex,(int)m_starUpCard.star+1);
		m_lbBeforeStar.text = string.Empty;
		m_lbAfterStar.text = string.Empty;
		// Both labels get one sprite per current star, then the after label gets one more, so star
		// 3 gives three and four.
		for(int i=0;i<m_starUpCard.star;i++)
		{
			m_lbBeforeStar.text +="star";
			m_lbAfterStar.text +="star";
		} 
		m_lbAfterStar.text +="star";
		m_lbBeforeHp.text = m_starUpCard.hp.ToString();
		m_lbBeforeAttack.text = m_starUpCard.attack.ToString();
		
		int addAdvanced = 0;
		int sBaishutu = 0;
		// Below 2 stars this returns false, so the after labels and the after sample keep their
		// earlier text.
		if(StarUpAndEvoInfo_Ctrl.calculateStarUpAdvanced(m_starUpCard,ref addAdvanced,ref sBaishutu))
		{
			int hp = m_starUpCard.getStarUpHp(addAdvanced,(int)m_starUpCard.star +1);
			int attack = m_starUpCard.getStarUpAttack(addAdvanced,(int)m_starUpCard.star +1);
			string str = string.Empty;
			StarUpAndEvoInfo_Ctrl.howColor(ref str,m_starUpCard.hp,hp);
			m_lbAfterHp.text = str + hp;
			StarUpAndEvoInfo_Ctrl.howColor(ref str,m_starUpCard.attack,attack);
			m_lbAfterAttack.text = str + attack;
			m_afterCardSample.lblHP.text = hp.ToString();
			m_afterCardSample.lblAttack.text = attack.ToString();
		}
		
	}

	public void PlayAnim()
	{
		gameObject.SetActive(true);
		m_trp.ResetAndPlayForward();
		m_beforeCardSample.starRePostionAndPlayTween();
		m_afterCardSample.starRePostionAndPlayTween();
	}

	/// <summary>
	/// Relies on m_starUpUI, which Init assigns. The controller is reactivated before GotoEvoUpView
	/// and specShowInfo are called on it.
	/// </summary>
	public void HideMyself()
	{
		gameObject.SetActive(false);
		m_starUpUI.m_starUpCtrl.gameObject.SetActive(true);
		m_starUpUI.m_starUpCtrl.m_isCanReturn = true;
		m_starUpUI.m_starUpCtrl.GotoEvoUpView();
		m_starUpUI.m_starUpCtrl.specShowInfo();
	}
}
