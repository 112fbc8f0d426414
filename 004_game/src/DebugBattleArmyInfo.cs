using UnityEngine;

/// <summary>
/// One toggle row of the GM battle lists. In the step lists of DebugBattleImproveUI a checked row
/// fills the next list (campaign, city, quest, quest sub); step 0 and 5 rows only mark a choice.
/// </summary>
public class DebugBattleArmyInfo : MonoBehaviour
{
	public UILabel lblName;
	public uint id;
	public bool is_preset_team;
	public int step;
	public object m_dbCampaign;
	public object m_dbCity;
	public object m_dbQuest;

	public bool IsSelected()
	{
		UIToggle toggle = GetComponent<UIToggle>();
		return toggle != null && toggle.value;
	}

	public void OnClick()
	{
		DebugBattleImproveUI ui = UIManager.getUI<DebugBattleImproveUI>();
		switch (step)
		{
		case 1:
			ui.addCityList(id);
			break;
		case 2:
			ui.addQuestList(id);
			break;
		case 3:
			ui.addQuestSubList(id);
			break;
		}
	}
}
