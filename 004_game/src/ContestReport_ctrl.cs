/*
 * Fills one contest battle report row and opens its replay.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ContestReport_ctrl : MonoBehaviour {
	public db_character_contest_report data;
	public GameObject objNew;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public GameObject objWin;
	public GameObject objLose;
	public UILabel lblChangeScore;

	public void Init(db_character_contest_report d)
	{
		data = d;
		// objNew may be unassigned, so Init checks it before use.
		if(objNew!=null)
			objNew.SetActive(d.isnew);
		lblName.text = d.name;
		lblLevel.text = d.level.ToString();
		lblPower.text = d.power.ToString();
		if(d.iswin)
		{
			objWin.SetActive(true);
			objLose.SetActive(false);
		}
		else
		{
			objWin.SetActive(false);
			objLose.SetActive(true);
		}
		lblChangeScore.text = d.battle_score.ToString();
	}
	public void WantReplay()
	{
		// The replay opens only when Global.arena_method is 0; otherwise the click does nothing.
		if(Global.arena_method==0)
		{
			UIManager.getUI<ContestUI>().ShowReportView(data);
		}
	}
	/// <summary>
	/// Reapplies the new marker from data.isnew after it changes.
	/// </summary>
	public void ResetNew()
	{
		objNew.SetActive(data.isnew);
	}
}
