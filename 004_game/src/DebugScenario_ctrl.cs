using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// GM scenario list; Search shows only the rows whose name holds the text typed in inputSearch.
/// </summary>
public class DebugScenario_ctrl : Base_ctrl
{
	public UIGrid grid;
	public UIInput inputSearch;
	public List<DebugScenarioItem> pools_list = new List<DebugScenarioItem>();

	private DebugScenarioUI ui;

	public void Init(DebugScenarioUI _ui)
	{
		ui = _ui;
	}

	public void Search()
	{
		string key = inputSearch != null ? inputSearch.value : string.Empty;
		for (int i = 0; i < pools_list.Count; i++)
		{
			pools_list[i].gameObject.SetActive(string.IsNullOrEmpty(key) || pools_list[i].lbName.text.Contains(key));
		}
		grid.Reposition();
	}

	public void Close()
	{
		ui.Hide();
	}
}
