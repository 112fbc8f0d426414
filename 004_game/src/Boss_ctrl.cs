/*
 * Builds the event boss screen: the coin count, the player's own boss row, and one row per buddy
 * whose boss level is non-zero. A row click goes through BossUI.WantAttack, which presumably calls
 * OpenAttack. OpenAttack stores the opponent and level that Attack later sends in
 * cs_eventboss_want_challenge_0x145. Refresh, Bonus and ScoreBonus only forward to their UI calls.
 */
using UnityEngine;

/// <summary>
/// Event boss screen: the player's own boss row, one row per friend whose boss is up, the coin
/// count and the attack panel that picks the stamina spent on a challenge.
/// </summary>
public class Boss_ctrl : Base_ctrl
{
	public BossUI ui = null;

	public UITexture texIcon;
	public UILabel lblCoin;
	public GameObject objAttack;
	public UILabel lblAttackLevel;

	public BossEventItem_ctrl item_ctrl;
	public ScrollPage_ctrl page_ctrl;
	public LeanList<BossBuddyItem_ctrl> buddyItems = new LeanList<BossBuddyItem_ctrl>();

	/// <summary>
	/// Both values are set only by OpenAttack. An opponent id of 0 is what the player's own row
	/// passes.
	/// </summary>
	private ulong attack_idopponent = 0;
	private uint attack_level = 0;

	public void Init(BossUI _ui)
	{
		ui = _ui;

		lblCoin.text = Global.character_.activity_coin.ToString();
		// The attack panel starts hidden on every Init, so a stale target is never shown.
		objAttack.SetActive(false);

		if (Global.event_boss.char_data != null)
		{
			item_ctrl.Init(Global.event_boss.char_data);
		}

		foreach (BossBuddyItem_ctrl item in buddyItems)
		{
			DestroyImmediate(item.gameObject);
		}
		// Old buddy rows are destroyed before rebuilding, so Init can run again.
		buddyItems.Clear();

		foreach (Database.Buddy b in Global.character_.buddys.Values)
		{
			// A boss_level of 0 means the buddy has no boss up, so that buddy gets no row.
			if (b.boss_level == 0)
				continue;
			GameObject o = ui.NGUIAddChild(page_ctrl.grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "BossBuddyItem") as GameObject);
			BossBuddyItem_ctrl item = o.GetComponent<BossBuddyItem_ctrl>();
			item.Init(b);
			buddyItems.Add(item);
		}
		page_ctrl.Reposition();
	}

	public void OpenAttack(ulong idopponent, uint level)
	{
		attack_idopponent = idopponent;
		attack_level = level;
		lblAttackLevel.text = level.ToString();
		objAttack.SetActive(true);
	}

	public void CloseAttack()
	{
		objAttack.SetActive(false);
	}

	public void Attack()
	{
		// The panel closes before the request, using the stored target and level.
		CloseAttack();
		ui.cs_eventboss_want_challenge_0x145(attack_idopponent, attack_level, 1, false);
	}

	public void Refresh()
	{
		ui.cs_eventboss_refresh_0x140();
	}

	public void Bonus()
	{
		ui.cs_eventboss_bonus_0x143();
	}

	public void ScoreBonus()
	{
		UIManager.getUI<BossBonusUI>().MyLoading();
	}
}

/// <summary>
/// The player's own event boss row.
/// </summary>
public class BossEventItem_ctrl : MonoBehaviour
{
	public Database.CharacterEventBoss data;
	public UILabel lblLevel;
	public UILabel lblHP;
	public UILabel lblScore;
	public UIProgressBar pbHP;

	public void Init(Database.CharacterEventBoss d)
	{
		data = d;
		lblLevel.text = d.level.ToString();
		lblHP.text = Global.formatText(183u, new object[] { d.hp, d.hp_max });
		lblScore.text = Global.formatText(1399, d.score);
		// When hp_max is 0, the bar stays empty instead of dividing by zero. For example, hp 30 of
		// 120 gives 0.25.
		pbHP.value = d.hp_max > 0 ? (float)d.hp / d.hp_max : 0f;
	}

	public void OnClick()
	{
		// An opponent id of 0 marks the player's own boss.
		UIManager.getUI<BossUI>().WantAttack(0, (uint)data.level);
	}
}

/// <summary>
/// A friend's event boss row.
/// </summary>
public class BossBuddyItem_ctrl : MonoBehaviour
{
	public Database.Buddy data;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblHP;

	public void Init(Database.Buddy d)
	{
		data = d;
		lblName.text = d.name;
		lblLevel.text = d.boss_level.ToString();
		lblHP.text = d.boss_hp.ToString();
	}

	public void OnClick()
	{
		// A buddy row passes its idbuddy and boss level as the target.
		UIManager.getUI<BossUI>().WantAttack(data.idbuddy, data.boss_level);
	}
}
