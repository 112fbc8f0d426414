/*
 * Shows one contest opponent and starts a challenge against it through the ContestUI found by
 * UIManager.
 */
using UnityEngine;

public class ContestOpponent_ctrl : MonoBehaviour {
	private ContestUI ui;
	public Database.ContestOpponent data;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblPower;
	public UITexture texIcon;
	public UISprite sprResult;
	public GameObject objChallenge;
	public void Init(ContestUI _ui,Database.ContestOpponent d)
	{
		ui = _ui;
		data = d;
		lblName.text = data.name;
		lblLevel.text = data.level.ToString();
		// Power is followed by the card count in brackets, for example 12000(5).
		lblPower.text = data.power.ToString()+"("+data.card_count+")";
		// An attacked opponent shows a win or lose sprite chosen by killed instead of the
		// challenge button.
		sprResult.gameObject.SetActive(d.attacked);
		objChallenge.SetActive(!d.attacked);
		if(d.attacked)
		{
			sprResult.spriteName = d.killed?"ui_shenglichuo":"ui_shibaichuo";
		}
		texIcon.mainTexture = ui.LoadTexture(data.contest_card.icon);
	}
	public void Challenge()
	{
		UIManager.getUI<ContestUI>().WantChallenge(data);
	}
}
