/*
 * Runs tutorial 5: step 1 advances at once, and step 2 clicks the first buddy on SelectFriendUI
 * when there is one, then finishes teaching and advances in either case.
 */
using game.data;

public class TeachingSelectFriend : TeachingBase
{
	public TeachingSelectFriend()
	{
		this.id = 5u;
		this.logic_funcs[1u] = new BaseAsset.VoidDelegateFunc(this.show_text);
		this.logic_funcs[2u] = new BaseAsset.VoidDelegateFunc(this.click_friend);
	}

	public void show_text()
	{
		this.next();
	}

	public void click_friend()
	{
		SelectFriendUI selectFriendUI = UIManager.getUI<SelectFriendUI>();
		if (selectFriendUI.m_firstBuddy != null)
		{
			selectFriendUI.m_firstBuddy.OnClick();
		}
		this.ctrl.FinishTeaching();
		this.next();
	}
}
