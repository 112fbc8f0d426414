using UnityEngine;

/// <summary>
/// One treasure type row; a click makes it the type the GM panel adds.
/// </summary>
public class DebugTreasureItem : MonoBehaviour
{
	public UILabel lbName;
	public uint id;

	public void OnClick()
	{
		UIManager.getUI<DebugUI>().ctrl.SetTreasure((int)id, lbName.text);
		UIManager.getUI<DebugTreasureUI>().Hide();
	}
}
