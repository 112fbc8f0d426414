/*
 * Shows a quest report popup, loading the "ui/questinfo" bundle plus the role and adviser card
 * icons of each report item before Show fills and shows the panel.
 */
using UnityEngine;

public class QuestReportUI : BaseUI 
{
	QuestReport_ctrl ctrl;
	Database.QuestReport data;

	public void SubLoading(Database.QuestReport _data)
	{
		use_loading = true;
		data = _data;
		Reloading();
	}
	
	public override void Reloading()
	{
		AddAsset("ui/questinfo");

		// With null data, only the bundle is queued.
		if (data != null)
		{
			for (int i = 0; i < data.items.Count; i++)
			{
				Database.QuestReportItem item = data.items[i];
				
				for (int j = 0; j < item.role_cards.Count; j++)
				{
					AddAsset(item.role_cards[j].icon, false);
				}
				
				for (int j = 0; j < item.adviser_cards.Count; j++)
				{
					AddAsset(item.adviser_cards[j].icon, false);
				}
			}
		}

		BaseAsset.lds.Visible_sub(true);
		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/questinfo");
		if(basectrl == null)
		{
			GameObject o = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle,"questreports") as GameObject);
			basectrl = ctrl = o.GetComponent<QuestReport_ctrl>();
			basectrl.Hide();
		}
		
		ctrl.Init(this, data);

		BaseAsset.lds.Hide();
		BaseAsset.lds.VisibleSubUI(this);
	}

	public override void Return()
	{
		Hide();
	}

	public	void	ReloadOrVisible()
	{
		// A panel that is already built is shown again without reloading; otherwise the full load
		// runs. Both paths then call VisiblePrevUI.
		if(ctrl!=null){
			BaseAsset.lds.VisibleSubUI(this);
		}else{
			Reloading();
		}
		
		BaseAsset.lds.VisiblePrevUI();
	}
}
