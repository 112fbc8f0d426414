using UnityEngine;

/// <summary>
/// One activity point reward row: the reward, the points it needs and whether it is claimed.
/// </summary>
public class ActivityPTItem_Ctrl : MonoBehaviour
{
	public TreasureItem_ctrl treasure_ctrl;
	public UILabel lblNeed;
	public GameObject objGot;
	public GameObject objGet;

	private ActivityUI ui;
	private Database._activity_point_award award;
	private bool got;

	public void Init(Database.Treasure t, bool _got, Database._activity_point_award _award, ActivityUI _ui)
	{
		ui = _ui;
		award = _award;
		got = _got;
		treasure_ctrl.Init(ui, t);
		lblNeed.text = award.need_progress_point.ToString();
		Show();
	}

	/// <summary>
	/// Called for a row whose award the server has just granted.
	/// </summary>
	public void updatemyself()
	{
		got = true;
		Show();
	}

	void Show()
	{
		objGot.SetActive(got);
		objGet.SetActive(!got);
	}

	public void OnClick()
	{
		if (!got)
		{
			ui.GetSingleBonus(award.progress);
		}
	}
}
