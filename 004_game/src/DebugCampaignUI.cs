/*
 * Shows a debug list of campaigns. After the "ui/debug" bundle loads, the first Show adds one item
 * per campaign template with its name and id, then lays out the grid; later calls only make it
 * visible.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

public class DebugCampaignUI : BaseUI 
{
	private DebugCampaign_ctrl ctrl;

	public DebugCampaignUI() : base()
	{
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
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "DebugCampaign") as GameObject);
			basectrl = ctrl = obj.GetComponent<DebugCampaign_ctrl>();

			Dictionary<uint, object>	templates = Global.getTemplates("campaign");
			foreach(object each_obj in templates.Values)
			{
				Database._campaign data = each_obj as Database._campaign;
				GameObject	obj_aaa = NGUIAddChild(ctrl.grid.gameObject, LoadAsset(basebundle, "DebugCampaignItem2") as GameObject);
				DebugCampaignItem	aaa = obj_aaa.GetComponent<DebugCampaignItem>();
				aaa.lbName.text = data.name;
				// The uint template id is cast to int for the item.
				aaa.id = (int)data.id;
			}
			ctrl.grid.Reposition();
		}
		Visible();
	}
}
