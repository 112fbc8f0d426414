/*
 * Shows the daily arena activity gained in a battle. Init finds the chest thresholds around the
 * previous activity and sets up the chests, rewards and bar start. Update then animates the bar
 * for one second and enables the next button half a second later. BattleOK writes the new activity
 * and bonus bits to the character, grants the treasures and returns to the previous UI.
 */
using UnityEngine;
using Database;
using Treasure = game.net.data.StoC.Treasure;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class BattleResultArenaBonus_ctrl : Base_ctrl {

	public BattleUI parentUI;
	
	public TweenResetPlay trpPlay;

	public UILabel lblActivityGot;
	
	public GameObject[] objChestsLeft = new GameObject[3];
	public GameObject[] objChestsRight = new GameObject[3];
	
	public UIGrid gridBonus;
	public UILabel lblCoin;
	public UILabel lblDiamond;
	
	public UIProgressBar pbActivity;
	
	public Collider colliderNext;
	
	public UILabel lblActivityLeft;
	public UILabel lblActivityRight;
	public GameObject objLeftBig;
	public GameObject objLeftSmall;
	
	/// <summary>
	/// Set by Init and read again by BattleOK, so Init must run first.
	/// </summary>
	SCBattleEnd_0x103.DailyArenaBonus arena_bonus;
	int show_step = 0;
	float show_time = 0;
	float bar_step = 0;
	float bar_start = 0;
	
	public void Init(SCBattleEnd_0x103.DailyArenaBonus _arena_bonus) {
		arena_bonus = _arena_bonus;
		
		if (!NeedVisible()) {
			return;
		}
		
		// 算出活跃度差异
		_arena_daily_bonus temlate_left = null;
		_arena_daily_bonus template_right = null;
		var templates = Global.getTemplates("arena_daily_bonus");
		// Stops at the first template whose threshold exceeds activity_prev; the template before
		// it becomes the left chest. With thresholds 30, 60 and 90 and activity_prev 45, the
		// result is left 30 and right 60. This relies on the values coming in ascending threshold
		// order.
		foreach (object obj in templates.Values) {
			_arena_daily_bonus t = obj as _arena_daily_bonus;
			if (t.activity_count > arena_bonus.activity_prev) {
				template_right = t;
				break;
			}
			temlate_left = t;
		}
		
		// 设置2个箱子(一共5个)的状态
		for (int i = 0; i < 3; i++) {
			objChestsLeft[i].SetActive(false);
			objChestsRight[i].SetActive(false);
		}
		int prev_activity = 0;
		if (temlate_left != null) {
			objChestsLeft[2].SetActive(true);
			lblActivityLeft.text = temlate_left.activity_count + Global.getText(540);
			prev_activity = temlate_left.activity_count;
			objLeftBig.SetActive(true);
			objLeftSmall.SetActive(false);
		}
		else {
			
			lblActivityLeft.text = "0" + Global.getText(540);
			objLeftBig.SetActive(false);
			objLeftSmall.SetActive(true);
		}
		if (template_right != null) {
			lblActivityRight.text = template_right.activity_count + Global.getText(540);
			// The right chest opens and the reward labels appear only once the new total reaches
			// its threshold. Treasure types other than 14 and 1 are not shown.
			if (arena_bonus.daily_arena_activity >= template_right.activity_count) {
				objChestsRight[1].SetActive(true);
				
				lblCoin.transform.parent.gameObject.SetActive(false);
				lblDiamond.transform.parent.gameObject.SetActive(false);
				
				for (int i = 0; i < arena_bonus.bonus.bonuses.Count; i++) {
					Treasure t = arena_bonus.bonus.bonuses[i];
					if (t.type == 14) { // 金币
						lblCoin.text = "+" + t.param1;
						lblCoin.transform.parent.gameObject.SetActive(true);
					}
					else if (t.type == 1) { // 钻石
						lblDiamond.text = "+" + t.param1;
						lblDiamond.transform.parent.gameObject.SetActive(true);
					}
				}
				gridBonus.Reposition();
			}
			else {
				objChestsRight[0].SetActive(true);
			}
		}
		if (template_right != null) {
			// Both fractions span the left-to-right threshold range. With left 30, right 60,
			// activity_prev 45 and activity_got 9, bar_start is 0.5 and bar_step is 0.3, so the
			// bar ends near 0.8.
			bar_step = (float)arena_bonus.activity_got / (template_right.activity_count - prev_activity);
			bar_start = (arena_bonus.activity_prev - prev_activity) / (float)(template_right.activity_count - prev_activity);
			pbActivity.value = bar_start;
		}
		
		colliderNext.enabled = false;
		
		trpPlay.ResetAndPlayForward();
		
		show_step = 0;
		show_time = 0;
	}
	
	public bool NeedVisible() {
		// 检查有没有跨过活跃度宝箱
		var templates = Global.getTemplates("arena_daily_bonus");
		foreach(uint key in templates.Keys) {
			// Returns true while any template key's bit is unset. Each key is used directly as the
			// bit index, matching the bit i+1 used for chest i.
			if ((Global.character_.daily_arena_bonus & (1 << (int)key)) == 0) {
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Step 0 grows the bar for about one second of unscaled time. Step 1 waits 0.5 s more and then
	/// enables the next collider. Step 2 does nothing.
	/// </summary>
	protected override void Update() {
		show_time += Global.unscaledDeltaTime;
		if (show_step == 0) {
			pbActivity.value = bar_start + bar_step * show_time;
			if (show_time > 1.0f) {
				show_step = 1;
				show_time = 0;
			}
		}
		else if (show_step == 1) {
			if (show_time > 0.5f) {
				colliderNext.enabled = true;
				show_step = 2;
				show_time = 0;
			}
		}
		
	}
	
	void EnableNext() {
		colliderNext.enabled = true;
	}
	
	public void BattleOK() {
		
		// Stores the server's activity and bonus bits first, then grants each treasure only if a
		// bonus object exists.
		Global.character_.daily_arena_activity = (ushort)arena_bonus.daily_arena_activity;
		Global.character_.daily_arena_bonus = (byte)arena_bonus.daily_arena_bonus;
		
		if (arena_bonus.bonus != null) {
			for (int i = 0; i < arena_bonus.bonus.bonuses.Count; i++) {
				Treasure bonus = arena_bonus.bonus.bonuses[i];
				Global.character_.addBonus((byte)bonus.type, bonus.param0, bonus.param1);
			}
		}
		BaseAsset.lds.ReloadingPrevUI();
		
		
	}
}
