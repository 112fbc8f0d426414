/*
 * Start-of-battle banner with an optional win-condition line, which the player can skip by
 * tapping. OnEnable re-enables the collider, resets the tap count and schedules OnClickSkip after
 * battle_start_duration, so the timer counts as one tap.
 */
using UnityEngine;

public class BattleStartBanner_Ctrl : BattleWaveBanner_Ctrl {

	public GameObject win_condition_info;
	public UILabel   condition_text;
	public GameObject[] start_banners;
	public UIButton skip_button;
	public UIPlayTween skip_play;
	public string win_cond_prefix;
	public float battle_start_duration = 4;
	int click_cnt;

	public string ConditionText{
		set{
			// Null or empty text hides the condition panel; otherwise text 782 is prefixed to the
			// value.
			if (string.IsNullOrEmpty(value))
				win_condition_info.SetActive(false);
			else{
				condition_text.text = Global.getText(782) + value;
				win_condition_info.SetActive(true);
			}
		}
	}

	protected void OnEnable(){
		base.OnEnable();
		collider.enabled = true;
		click_cnt = 0;
		Invoke("OnClickSkip", battle_start_duration);
	}

	public void EnableCondition(bool flag){
		win_condition_info.SetActive(flag);
	}

	/// <summary>
	/// The first call plays the skip tween, the second deactivates the banner, and any later call
	/// disables the collider.
	/// </summary>
	public void OnClickSkip(){
		if (collider.enabled){
			++click_cnt;
			if (click_cnt > 2){
				collider.enabled = false;
			}
			else if (click_cnt == 1){
				skip_play.Play(true);
			}
			else{
				this.gameObject.SetActive(false);
			}
		}
	}

	public override float duration ()
	{
		return display_duration + battle_start_duration;
	}

	public float duration_after_skip{
		get{
			// After exactly one skip the remaining time is display_duration; in every other case
			// it is 0.5 seconds.
			return click_cnt == 1 ? display_duration : 0.5f;
		}
	}
}
