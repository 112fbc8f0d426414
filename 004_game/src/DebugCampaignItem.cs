using UnityEngine;

/// <summary>
/// One campaign row of the GM campaign list; a click opens that campaign's map in debug mode.
/// </summary>
public class DebugCampaignItem : MonoBehaviour
{
	public UILabel lbName;
	public int id;

	public void OnClick()
	{
		Database.Campaign c = Global.character_.GetCampaign((uint)id);
		if (c == null)
		{
			c = Global.character_.newCampaign((uint)id);
		}
		MapUI.isdebug = true;
		UIManager.getUI<DebugCampaignUI>().Hide();
		UIManager.getUI<MapUI>().MyLoading(c);
	}
}
