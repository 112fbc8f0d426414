/*
 * Shows a promotion popup. SubLoading stores the poster data and calls Reloading, which queues the
 * popup bundle, the poster image and the bonus icon; Show builds the panel once and shows it as a
 * sub UI.
 */
using UnityEngine;

public class PosterPromotionUI : BaseUI 
{
	PosterPromotion_ctrl ctrl;
	Database.PosterPromotion data;

	public MessageBox_ctrl.delBtnSure delegateEndFunc;
	
	public void SubLoading(Database.PosterPromotion _data,MessageBox_ctrl.delBtnSure func)
	{
		data = _data;
		delegateEndFunc = func;
		Reloading();
	}
	
	public override void Reloading()
	{
		AddAsset("ui/cuxiaotanchu");

		if (data.template.image.StartsWith("http://"))
		{
			AddAsset(data.template.image, false, true);
		}
		else if (data.template.image != string.Empty)
		{
			AddAsset("icon/" + data.template.image, false);
		}
		if(data.bonus != null)
		{
			// Bonus type 8 uses the card icon instead of the usual icon.
			if(data.bonus.type == 8)
			{
				AddAsset(data.bonus.m_card_icon,false);
			}else
			{
				AddAsset(data.bonus.m_icon,false);
			}
		}
		BaseAsset.lds.Visible_minor();

		CollectingStart(false);
		StartLoading();
	}
	
	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/cuxiaotanchu");
		if(basectrl == null)
		{
			GameObject o = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle,"cuxiaotanchu") as GameObject);
			basectrl = ctrl = o.GetComponent<PosterPromotion_ctrl>();
			basectrl.Hide();
		}
		
		ctrl.Init(this, data);

		BaseAsset.lds.Hide_minor();
		BaseAsset.lds.VisibleSubUI(this);
	}

	public override void Return()
	{
		Hide();
	}

}
