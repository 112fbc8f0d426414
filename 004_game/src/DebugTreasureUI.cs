/*
 * Shows a debug list of treasure types. The first Show adds one item for each treasure_type
 * template whose type is 2, labelled with its desc, then lays out the grid; later calls only make
 * it visible.
 */
using UnityEngine;
using Database;
using System.Collections.Generic;

public class DebugTreasureUI : BaseUI 
{
	private DebugTreasure_ctrl ctrl;

	public DebugTreasureUI() : base()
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
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "DebugTreasure") as GameObject);
			basectrl = ctrl = obj.GetComponent<DebugTreasure_ctrl>();

			Dictionary<uint, object>	templates = Global.getTemplates("treasure_type");
			foreach(object each_obj in templates.Values)
			{
				Database._treasure_type data = each_obj as Database._treasure_type;
				// Templates of any other type are left out of the list entirely.
				if (data.type != 2)
					continue;
				GameObject	obj_other = NGUIAddChild(ctrl.grid.gameObject, LoadAsset(basebundle, "DebugTreasure_Item") as GameObject);
				DebugTreasureItem	info = obj_other.GetComponent<DebugTreasureItem>();
				info.lbName.text = data.desc;
				info.id = data.id;
			}
			ctrl.grid.Reposition();
		}
		Visible();
	}
}
