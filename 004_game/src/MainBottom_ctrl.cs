/*
 * Runs the bottom menu bar, passing button presses to MainBottomUI and keeping red-dot markers for
 * friends, achievements and activities. self_check runs on Start, on every 10-second refresh tick,
 * on Visible and after the achievement unlock reply. It lights the friend marker when any buddy
 * entry has status 4 and is not yet a buddy, and lights the achievement marker when a claimable
 * achievement exists. It redraws the activity badge only when the GameEvent_ctrl count differs
 * from the last one drawn. checkUnlockSystem unlocks three buttons and reports the achievement
 * list to the server.
 */
using UnityEngine;


[AddComponentMenu("Ctrl/MainBottom")]
public class MainBottom_ctrl : Base_ctrl 
{
	public enum UnlockType
	{
		kDrawCard,
		kFriend,
		kAchievement,
	}
	
	private MainBottomUI bottom_ui;
	
	public GameObject m_btnRight;
	/// <summary>
	/// The button arrays are indexed by UnlockType.
	/// </summary>
	public BoxCollider[] m_boxCollider = new BoxCollider[4];
	public SwitchWidgetColor[] m_switchWidgetColor = new SwitchWidgetColor[4];

	public UIButton[] m_btn = new UIButton[3];

	//好友
	public GameObject m_objFriendEM;
	//成就
	public GameObject m_objAchievementEM;

	//活动
	//自己在活动menu上显示的红点数量
	private int activity_new_count = 0;
	public UIButton btnActivity;
	public TweenResetPlay trpActivity;
	public UILabel lblActivityCount;	
	//获取最新游戏活动次数
	private int gameevent_count = 0;

	public static bool friendship_check(){
		foreach (Database.Buddy buddy in Global.character_.buddys.Values) {
			if (buddy.status == 4 && !buddy.isbuddy) {
				return true;
				}
		}
		return false;
	}

	/// <summary>
	/// An achievement counts as claimable when it is activated, finished and not yet got, and it
	/// either has no prerequisite or its prerequisite is both got and finished.
	/// </summary>
	public static bool achievement_check()
	{
		foreach (var achievement in Global.character_.achievements.Values)
		{
			if (!achievement.template.is_activate)
				continue;
			if (achievement.template.prev_achievement != 0)
			{
				var prev = Global.character_.GetAchievement(achievement.template.prev_achievement);
				if (prev != null && prev.got && prev.finished && !achievement.got
				    && achievement.finished)
					return true;
			}
			if (achievement.template.prev_achievement == 0 && !achievement.got && achievement.finished)
				return true;
		}		
		return false;
	}

	public void self_check(){
		if (friendship_check()) {
						m_objFriendEM.SetActive (true);
				} else {
						m_objFriendEM.SetActive (false);
		}
		if (achievement_check())
		{
			m_objAchievementEM.SetActive (true);
		}
		else
		{
			m_objAchievementEM.SetActive (false);
		}
		gameevent_count = GameEvent_ctrl.PlayingCount ();
		if (activity_new_count != gameevent_count) {
						UpdateActivity ();
				}
	}

	protected override void Update()
	{
		base.Update();
		if (!CheckRefresh())
			return;
		//基本刷新频率为10秒。
		self_check ();
	}

	protected override void Awake()
	{
		base.Awake();
		baseui = bottom_ui = UIManager.getUI<MainBottomUI>();
		// The first instance to wake registers itself as the shared bottom controller.
		if (UIManager.bottomCtrl == null)
			UIManager.bottomCtrl = this;
	}

	protected override void Start()
	{
		base.Start();
		
		trpActivity.Init ();
		trpActivity.ResetAllTweenToBeginning ();

		//初始化红点
		//1、自己初始化红点，初始化界面
		self_check ();
		UpdateActivity ();
		// The 10-second interval is set after the first checks have already run in Start.
		m_refresh_time_max = 10f;
	}
	
	public void Team()
	{
		bottom_ui.Team();
	}

	public void Card()
	{
		bottom_ui.Card();
	}

	public void Shop()
	{
		bottom_ui.GOTODrawCard();
	}

	public void Friend()
	{
		bottom_ui.Friend();
	}

	public void Charge()
	{
		bottom_ui.Charge();
	}

	public void Achievement()
	{
		bottom_ui.Achievement();
	}

	public void GameEventUI()
	{
		//选中标记亮灭隐藏等操作转到ui中。
		UIManager.getUI<GameEventUI> ().MyLoading ();
	}

	public void ResetAnimation()
	{
		UITweener[] tweeners = m_btnRight.GetComponent<UIPlayTween>().tweenTarget.GetComponentsInChildren<UITweener>();
		foreach (UITweener tweener in tweeners){
			tweener.ResetToBeginning();
		}
	}

	private void SetButtonToUnlock(UnlockType index)
	{
		if (((int)index) >= m_boxCollider.Length)
			return;
		m_boxCollider[(int)index].enabled = true;
		m_switchWidgetColor[(int)index].SetColorToOriginColor();


		// Unlocking also makes white the default color of every UIButtonColor under the button.
		UIButtonColor[] batches = m_btn[(int)index].GetComponentsInChildren<UIButtonColor>();
		for (int j = 0; j < batches.Length; ++j)
		{
			batches[j].defaultColor = Color.white;
		}
	}

	private void SetButtonToLock(UnlockType index)
	{
		if (((int)index) >= m_boxCollider.Length)
			return;
		m_boxCollider[(int)index].enabled = false;
		m_switchWidgetColor[(int)index].SetColorToSettingColor();
	}
	
	public void checkUnlockSystem()
	{
		SetButtonToUnlock(UnlockType.kDrawCard);
		
		SetButtonToUnlock(UnlockType.kFriend);
		
		SetButtonToUnlock(UnlockType.kAchievement);

		Global.character_.InitAchievements();
		cs_unlock_achievements_0x111();
	}



	public void cs_unlock_achievements_0x111()
	{
		game.net.data.CtoS.CSUnlockAchievements_0x111 msg = new game.net.data.CtoS.CSUnlockAchievements_0x111();
		msg.time = TimeUtil.Now;

		// Sends the id of every achievement plus every stage achievement not yet got.
		foreach (var prev in Global.character_.achievements.Values){
			msg.ids.Add((uint)prev.idachievement);
		}
		foreach (var current in Global.character_.stage_achievements.Values){
			foreach (var achievement in current.Values){
				if (achievement.got)
					continue;
				msg.ids.Add((uint)achievement.idachievement);
			}
		}

		Global.m_client.Send((ushort)0x111, msg, sc_unlock_achievements_0x111, true);
	}

	
	public void sc_unlock_achievements_0x111(object pktObj, object arg)
	{
		// A null reply is ignored; otherwise its time is stored for AchievementImproveUI before
		// the markers are rechecked.
		if (pktObj == null)
			return;
		game.net.data.StoC.SCUnlockAchievements_0x111 msg = pktObj as game.net.data.StoC.SCUnlockAchievements_0x111;
		AchievementImproveUI.last_accomplish_time = msg.time;
		self_check ();
	}

    public override void Visible()
    {
        base.Visible();
		self_check ();
    }

	public void UpdateActivity()
	{
		activity_new_count = gameevent_count;
		lblActivityCount.text = activity_new_count.ToString ();
		// A count of zero resets the tween and hides the badge's parent object.
		if (activity_new_count == 0)
		{
			trpActivity.ResetAllTweenToBeginning();
			lblActivityCount.transform.parent.gameObject.SetActive(false);
		}
		else
		{
			trpActivity.ResetAndPlayForward();		
			lblActivityCount.transform.parent.gameObject.SetActive(true);
		}
	}
}
