/*
 * Fills one row of the contest coin ranking from a cross.ContestCoinItem.
 */
using UnityEngine;

public class ContestCoin_ctrl : MonoBehaviour {
	private cross.ContestCoinItem data;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UILabel lblCoin;
	public UILabel lblIndex;
	public UILabel lblIndexSpecial;
	public void Init(cross.ContestCoinItem d)
	{
		data = d;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		lblPower.text = data.power.ToString();
		lblCoin.text = data.coin.ToString();
		// An index below 1 shows --, an index above 3 uses the plain label, and indexes 1 to 3 use
		// the special label; for example, index 2 uses lblIndexSpecial.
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
