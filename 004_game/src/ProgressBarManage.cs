/*
 * Animates an experience bar and a coin bar after a one-second delay, with the bar sprites chosen
 * by reward level.
 */
using UnityEngine;

public class ProgressBarManage : MonoBehaviour {
	public UIProgressBar m_progressBarExp;
	public UIProgressBar m_progressBarCoin;

	public UISprite m_ExpLevelSprite;
	public UISprite m_coinLevelSprite;

	private float m_targetEXPValue;
	public  float m_addSpeed;
	public  int m_rewardLev;

	public  float m_currentEXP = 200f;
	public  float m_levelUpEXP = 1000f;
	public  float m_getEXP = 300f;
	protected float m_delayTime;
	private float m_time;
	private float m_timeEXP;
	private float m_timeCoin;
	private bool  m_isStartAdd;

	// Use this for initialization
	void Start () {
		m_delayTime = 1f;
		m_progressBarCoin.value = 0;
		m_addSpeed = 60f;
		m_progressBarExp.value = m_currentEXP/m_levelUpEXP;

		// With the defaults, the bar starts at 200/1000 = 0.2 and fills toward (200 + 300)/1000 =
		// 0.5.
		m_targetEXPValue = (m_currentEXP+m_getEXP)/m_levelUpEXP;

		switch (m_rewardLev) {
		case 0:
			break;
		case 1:
			m_ExpLevelSprite.spriteName = "ui_bar_30";
			m_coinLevelSprite.spriteName= "ui_bar_30";
			break;
		case 2:
			m_ExpLevelSprite.spriteName = "ui_bar_60";
			m_coinLevelSprite.spriteName= "ui_bar_60";
			break;
		case 3:
			m_ExpLevelSprite.spriteName = "ui_bar_100";
			m_coinLevelSprite.spriteName= "ui_bar_100";
			break;
		default:
			break;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!m_isStartAdd)
			m_time += Time.deltaTime;
		// Once the delay has passed, m_isStartAdd stops the timer, so both bars keep advancing on
		// every later frame.
		if(m_time >= m_delayTime) 
		{
			m_isStartAdd = true;
			if(m_progressBarExp.value < m_targetEXPValue)
			{
				// The step itself grows each frame, so the bar fills faster as time goes on.
				m_timeEXP += Time.deltaTime/m_addSpeed;
				m_progressBarExp.value += m_timeEXP;
			}
			Debug.Log( 1f/(4f-m_rewardLev));
			// The coin target is 1/(4 - m_rewardLev): 0.25 at level 0, 1/3 at 1, 0.5 at 2 and 1 at
			// 3.
			if(m_progressBarCoin.value < (1f/(4f-m_rewardLev)))
			{
				m_timeCoin += Time.deltaTime/m_addSpeed;
				m_progressBarCoin.value += m_timeCoin;
			}

		}
	}
}
