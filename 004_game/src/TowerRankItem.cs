/*
 * One tower ranking row. The rank field is zero-based, so it is shown as rank + 1 alongside the
 * name, level, points, floor and a formatted time.
 */
#pragma warning disable 1591

using UnityEngine;
using game.net.data.StoC;

public class TowerRankItem : BaseItem
{
	private center.TowerRankUser data;

	public UILabel lblIndex;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblScore;
	public UILabel lblFloor;
	public UILabel lblTime;

	public void Init(BaseUI ui, center.TowerRankUser d)
	{
		data = d;

		// For example, a rank of 0 shows 1.
		lblIndex.text = (data.rank+1).ToString();
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblScore.text = data.point.ToString();
		lblFloor.text = data.floor.ToString();
		lblTime.text = TimeUtil.getFormatDateAndTime(data.time, false, true);
	}

}
