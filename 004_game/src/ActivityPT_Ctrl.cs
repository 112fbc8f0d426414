using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Activity point reward list: one ActivityPTItem_Ctrl per point award, keyed as ActivityUI keys
/// the character's claimed awards.
/// </summary>
public class ActivityPT_Ctrl : Base_ctrl
{
	public UIGrid m_grid;
	public Dictionary<uint, ActivityPTItem_Ctrl> m_dictActivityItem = new Dictionary<uint, ActivityPTItem_Ctrl>();

	private ActivityUI ui;
	private Database.Activity activity;

	public void Init(Database.Activity _activity, ActivityUI _ui)
	{
		activity = _activity;
		ui = _ui;
	}

	public void GetAll()
	{
		ui.GetActivityAward(false);
	}

	public void Close()
	{
		Hide();
		Destroy(gameObject);
	}
}
