/*
 * Shows a card's rating summary: how many people gave each star count, proportional bars, the
 * average as full and half star sprites split into two digits, and the viewer's own stars or a
 * submit button. Init takes counts from a CardEvaluates packet. ChangeStarBar adds one new vote
 * and redraws. Star sprites are always hidden first and then switched on, since the show methods
 * only turn sprites on.
 */
using UnityEngine;

public class CardOddsStarInfo_Ctrl : MonoBehaviour 
{
	public UILabel m_lbTotalBeforePointNum;
	public UILabel m_lbTotalAfterPointNum;
	public UILabel m_lbTotalNumOfPeople;
	public UILabel m_lbFiveStarPeople;
	public UILabel m_lbFourStarPeople;
	public UILabel m_lbThreeStarPeople;
	public UILabel m_lbTwoStarPeople;
	public UILabel m_lbOneStarPeople;
	public UIProgressBar m_barFiveStar;
	public UIProgressBar m_barFourStar;
	public UIProgressBar m_barThreeStar;
	public UIProgressBar m_barTwoStar;
	public UIProgressBar m_barOneStar;
	public TweenResetPlay m_twnResetPlay;
	
	public uint m_totalPeopleNum;
	public CardOddsUI m_cardOddsUI; 
	uint fiveStarCount;
	uint fourStarCount;
	uint threeStarCount;
	uint twoStarCount;
	uint oneStarCount;
	public GameObject m_btnSubmitStar;
	public GameObject m_objMyStar;
	public UISprite[] m_sprFullStar = new UISprite[5];
	public UISprite[] m_sprHalfStar = new UISprite[5];
	public UISprite[] m_sprStar = new UISprite[5];
	public void Init(center.CardEvaluates pkt, CardOddsUI _ui)
	{
		m_cardOddsUI = _ui;
		fiveStarCount = pkt.five_star_count;
		fourStarCount = pkt.four_star_count;
		threeStarCount = pkt.three_star_count;
		twoStarCount = pkt.two_star_count;
		oneStarCount = pkt.one_star_count;
		// The total is the sum of the five counts.
		m_totalPeopleNum = pkt.one_star_count +pkt.two_star_count + pkt.three_star_count + pkt.four_star_count + pkt.five_star_count;
		setContent();
		AllStarHide();
		SetStarShow(pkt.average_star);
	}
	
	void setContent()
	{
		m_lbFiveStarPeople.text = fiveStarCount + Global.getText(776);
		m_lbFourStarPeople.text = fourStarCount + Global.getText(776);
		m_lbThreeStarPeople.text = threeStarCount + Global.getText(776);
		m_lbTwoStarPeople.text = twoStarCount + Global.getText(776);
		m_lbOneStarPeople.text = oneStarCount + Global.getText(776);
		m_lbTotalNumOfPeople.text = Global.formatText(775, m_totalPeopleNum);
		// A zero total sets every bar to 0 instead of dividing 0 by 0, which would give NaN. With
		// counts 1, 0, 0, 1, 3 (one to five stars) the total is 5 and the five-star bar is 0.6.
		if(m_totalPeopleNum!=0)
		{
			m_barFiveStar.value = (float)fiveStarCount/(float)m_totalPeopleNum; 
			m_barFourStar.value =(float)fourStarCount/(float)m_totalPeopleNum;
			m_barThreeStar.value =(float)threeStarCount/(float)m_totalPeopleNum;
			m_barTwoStar.value =(float)twoStarCount/(float)m_totalPeopleNum;
			m_barOneStar.value  =(float)oneStarCount/ (float)m_totalPeopleNum;
		}else
			m_barFiveStar.value = m_barOneStar.value = m_barTwoStar.value = m_barThreeStar.value = m_barFourStar.value = 0f;
	}
	
	public void ChangeStarBar(uint whatStar, uint averageNum)
	{
		// Values 1 to 5 add a vote to that bucket and to the total. A value of 0, or any other
		// value, only redraws with the new average.
		switch(whatStar)
		{
		case 0 :
			break;
		case 1 :
			oneStarCount += 1;
			m_totalPeopleNum += 1;
			break;
		case 2 :
			twoStarCount += 1;
			m_totalPeopleNum += 1;
			break;
		case 3 :
			threeStarCount += 1;
			m_totalPeopleNum += 1;
			break;
		case 4 :
			fourStarCount += 1;
			m_totalPeopleNum += 1;
			break;
		case 5 :
			fiveStarCount += 1;
			m_totalPeopleNum += 1;
			break;
		}
		setContent();
		AllStarHide();
		SetStarShow(averageNum);
	}

	
	public void CloseMyself()
	{
		if(gameObject.activeSelf)
			gameObject.SetActive(false);
	}
	
	public void OpenMyself(bool is_have_submit_star,uint starCount)
	{
		// The opening tween plays only when the panel was inactive, so calling this again while it
		// is open does not replay it.
		if(!gameObject.activeSelf)
		{
			gameObject.SetActive(true);
			m_twnResetPlay.ResetAndPlayForward();
		}
		
		m_objMyStar.SetActive(is_have_submit_star);
		m_btnSubmitStar.SetActive(!is_have_submit_star);
		AllMyStarHide();
		// starCount must not exceed the length of m_sprStar (5 by default).
		for(uint i = 0 ; i<starCount;++i)
		{
			m_sprStar[i].gameObject.SetActive(true);
		}
	}
	
	public void AllMyStarHide()
	{
		for(int i = 0 ; i < m_sprStar.Length; ++i)
		{
			m_sprStar[i].gameObject.SetActive(false);
		}
	}
	
	public void AllStarHide()
	{
		for(int i = 0 ; i < m_sprFullStar.Length; ++i)
		{
			m_sprFullStar[i].gameObject.SetActive(false);
		}
		for(int i = 0 ; i < m_sprHalfStar.Length; ++i)
		{
			m_sprHalfStar[i].gameObject.SetActive(false);
		}
	}
	
	public void SetStarShow(uint averageNum)
	{
		bool m_isHalfStarShow = false;
		// StarMode2 returns the number of full stars and sets the half-star flag. The half star
		// goes in the slot right after the full ones, so a half star needs fullCount below the
		// array length.
		uint fullCount = m_cardOddsUI.m_cardOddsCtrl.StarMode2(averageNum,ref m_isHalfStarShow);
		for(int i = 0 ;i<fullCount;i++ )
		{
			m_sprFullStar[i].gameObject.SetActive(true);
		}
		if(m_isHalfStarShow)
		{
			m_sprHalfStar[(int)fullCount].gameObject.SetActive(true);
		}
		// The two labels show averageNum split into its tens and units digits, so 43 shows 4 and
		// 3.
		m_lbTotalBeforePointNum.text = (averageNum/10).ToString();
		m_lbTotalAfterPointNum.text = (averageNum % 10).ToString();
	}
}
