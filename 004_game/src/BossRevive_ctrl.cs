using UnityEngine;

/// <summary>
/// Revive offer shown when an event boss battle is lost in time.
/// </summary>
public class BossRevive_ctrl : Base_ctrl
{
	public BattleUI parentUI;

	public void Revive()
	{
		Hide();
		parentUI.WantBattleRevive();
	}

	public void GiveUp()
	{
		Hide();
		parentUI.Surrender();
	}
}
