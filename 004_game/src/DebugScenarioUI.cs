/*
 * Shows a debug list of scenarios and starts hidden. The first Show builds the panel, adds one
 * item per scenario template to the grid and to the controller's pools_list, then runs the
 * controller's search. Later calls only make the panel visible again.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

public class DebugScenarioUI : BaseUI 
{
	private DebugScenario_ctrl ctrl;

	public DebugScenarioUI() : base()
	{
	}

	protected	override	void	Start()
	{
		base.Start();
		Hide();
	}

	public	void	MyLoading()
	{
		AddAsset("ui/debug");
		CollectingStart();
		StartLoading();
	}

	protected	override	void	Show()
	{
		if (System.Object.ReferenceEquals(ctrl, null))
		{
			basebundle = BaseAsset.was.GetAsset("ui/debug");
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "DebugScenario") as GameObject);
			basectrl = ctrl = obj.GetComponent<DebugScenario_ctrl>();
			ctrl.Init(this);
			Dictionary<uint, object>	templates = Global.getTemplates("scenario");
			foreach(object each_obj in templates.Values)
			{
				Database._scenario data = each_obj as Database._scenario;
				GameObject	obj_aaa = NGUIAddChild(ctrl.grid.gameObject, LoadAsset(basebundle, "DebugScenarioItem") as GameObject);
				DebugScenarioItem	aaa = obj_aaa.GetComponent<DebugScenarioItem>();
				ctrl.pools_list.Add(aaa);
				aaa.lbName.text = data.name;
				// Template ids are cast from uint to int.
				aaa.id = (int)data.id;
			}
			ctrl.grid.Reposition();
			ctrl.Search();
		}
		Visible();
	}
}
