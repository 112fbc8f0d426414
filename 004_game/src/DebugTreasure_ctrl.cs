using UnityEngine;

/// <summary>
/// GM treasure type list, one DebugTreasureItem per treasure type.
/// </summary>
public class DebugTreasure_ctrl : Base_ctrl
{
	public UIGrid grid;

	public void Close()
	{
		UIManager.getUI<DebugTreasureUI>().Hide();
	}
}
