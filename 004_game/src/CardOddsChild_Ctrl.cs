/*
 * Shows one player's evaluation of a card, with its text, author name and level, and its flower
 * and egg counts. Init copies a center.CardEvaluate into the labels and sizes the background to
 * the text. Sending a flower or egg plays a tween group and then calls a static delegate that
 * every instance shares.
 */
using UnityEngine;

public class CardOddsChild_Ctrl : MonoBehaviour 
{
	public UILabel m_lbText;
	public UILabel m_lbFlower;
	public UILabel m_lbEgg;
	public UILabel m_lbPlayerLevel;
	public UILabel m_lbName;
	[HideInInspector] public int flower;
	[HideInInspector] public int egg;
	public uint id;
	public ulong iduser;
	public delegate void send_delgate(uint id, ulong iduser);
	/// <summary>
	/// These delegates are static, so setFlowerDel or setEggDel on any instance replaces the
	/// handler for all instances.
	/// </summary>
	public static send_delgate delegateSendFlower;
	public static send_delgate delegateSendEgg;
	public center.CardEvaluate DBCardEvaluate;
	public TweenResetPlay m_trp;
	public UISprite m_sprFrame;
	public UISprite m_sprBG;
	public void sendFlower()
	{
		// With no handler set, nothing happens at all, not even the animation.
		if(delegateSendFlower!=null)
		{
			playFlowerAnim();
			delegateSendFlower(id, iduser);
		}
	}
	public void sendEgg()
	{
		if(delegateSendEgg!=null)
		{
			playEggAnim();
			delegateSendEgg(id, iduser);
		}
	}
	public void setFlowerDel(send_delgate func)
	{
		delegateSendFlower = func;
	}
	public void setEggDel(send_delgate func)
	{
		delegateSendEgg = func;
	}
	
	public void Init(center.CardEvaluate tempCardEvaluate)
	{
		DBCardEvaluate = tempCardEvaluate;
		flower = (int)DBCardEvaluate.flower;
		m_lbFlower.text = DBCardEvaluate.flower.ToString();
		egg = (int)DBCardEvaluate.egg;
		m_lbEgg.text = DBCardEvaluate.egg.ToString();
		m_lbText.text = DBCardEvaluate.text;
		m_lbName.text = DBCardEvaluate.name;
		m_lbPlayerLevel.text = DBCardEvaluate.level.ToString();
		id = DBCardEvaluate.id;
		iduser = DBCardEvaluate.iduser;
		
		calculateFrameAndBG();
	}
	
	public void playFlowerAnim()
	{
		// Tween group 1 is used for flowers and group 2 for eggs.
		m_trp.m_TweenGroup = 1;
		m_trp.ResetAndPlayForward();
	}
	
	public void playEggAnim()
	{
		m_trp.m_TweenGroup = 2;
		m_trp.ResetAndPlayForward();
	}
	
	public void calculateFrameAndBG()
	{
		int topLength = 60;
		int bottomLength = 110;
		// This height is read after Init has assigned the text. Text up to 40 high gets the fixed
		// 110. Otherwise the height is 60 + text height + 17, so an 80-high text gives 157.
		int height = m_lbText.height;
		
		if(height<=40)
			m_sprBG.SetDimensions(m_sprBG.width, bottomLength);
		else
			m_sprBG.SetDimensions(m_sprBG.width, topLength + height+17);
	}
}
