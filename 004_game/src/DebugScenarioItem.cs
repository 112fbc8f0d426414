using UnityEngine;

/// <summary>
/// One scenario row of the GM scenario list; a click plays that scenario.
/// </summary>
public class DebugScenarioItem : MonoBehaviour
{
	public UILabel lbName;
	public int id;

	public void OnClick()
	{
		UIManager.getUI<ScenarioUI>().MyLoading((uint)id, null, true);
	}
}
