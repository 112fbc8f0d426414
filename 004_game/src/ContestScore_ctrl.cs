/*
 * Fills one row of the contest score ranking from a cross.ContestScoreItem.
 */
using UnityEngine;

public class ContestScore_ctrl : MonoBehaviour {
	private cross.ContestScoreItem data;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblScore;
	public UILabel lblIndex;
	public UILabel lblIndexSpecial;
	public void Init(cross.ContestScoreItem d)
	{
		data = d;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString();
		lblScore.text = data.score.ToString();
		// An index below 1 shows --, an index above 3 uses the plain label, and indexes 1 to 3 use
		// the special label; for example, index 3 uses lblIndexSpecial.
		if(d.index < 1)
		{
			lblIndex.text = "--";
			lblIndex.gameObject.SetActive(true);
			lblIndexSpecial.gameObject.SetActive(false);
		}
		else if(d.index > 3)
		{
			lblIndex.text = data.index.ToString();
			lblIndex.gameObject.SetActive(true);
			lblIndexSpecial.gameObject.SetActive(false);
		}
		else
		{
			lblIndexSpecial.text = data.index.ToString();
			lblIndex.gameObject.SetActive(false);
			lblIndexSpecial.gameObject.SetActive(true);
		}
	}
}
