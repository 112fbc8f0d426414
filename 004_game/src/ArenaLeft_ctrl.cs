/*
 * Shows the player's own arena name, badge, place and score, and plays its tweens on Enter and
 * Leave.
 */
using UnityEngine;

public class ArenaLeft_ctrl : Base_ctrl {
	private Database.Arena arena;
	public UILabel lblName;
	public UISprite sprRank;
	public UILabel lblIndex;
	public UILabel lblIndexSpecial;
	public UILabel lblScore;

	public TweenResetPlay play_ctrl;
	
	public void Init(Database.Arena d, byte rank, int score, int index)
	{
		arena = d;
		if(lblName != null)
		{
			lblName.text = Global.character_.name;
		}

		sprRank.spriteName = "Badge"+rank;
		// index is zero-based. A negative index hides both place labels; 0 to 2 use the special
		// label and later places use the plain one. So index 2 shows 3 in the special label, and
		// index 3 shows 4 in the plain label.
		if (index < 0)
		{
			lblIndex.gameObject.SetActive(false);
			lblIndexSpecial.gameObject.SetActive(false);
		}
		else
		{
			lblIndex.text = (index+1).ToString();
			lblIndexSpecial.text = (index+1).ToString();
			if (index < 3)
			{
				lblIndex.gameObject.SetActive(false);
				lblIndexSpecial.gameObject.SetActive(true);
			}
			else
			{
				lblIndex.gameObject.SetActive(true);
				lblIndexSpecial.gameObject.SetActive(false);
			}
		}
		lblScore.text = score.ToString();
	}

	public void Enter()
	{
		Logger.Log("enter");
		this.gameObject.SetActive(true);
		// Enter activates the object before playing with argument 1; Leave plays with argument 2
		// and leaves activation unchanged.
		play_ctrl.ResetAndPlayForward(1);
	}
	public void Leave()
	{
		Logger.Log("leave");
		play_ctrl.ResetAndPlayForward(2);
	}
}
