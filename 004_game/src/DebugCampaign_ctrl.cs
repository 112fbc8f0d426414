using UnityEngine;

/// <summary>
/// GM campaign list: one DebugCampaignItem per campaign template.
/// </summary>
public class DebugCampaign_ctrl : Base_ctrl
{
	public UIGrid grid;

	public void Close()
	{
		UIManager.getUI<DebugCampaignUI>().Hide();
	}
}
