/*
 * Runs the character naming screen: SubLoading stores a completion callback and loads the bundle,
 * Show builds the prefab once and wires Create to it, and Create sends the typed name with 0x215.
 * On success the callback runs, campaign 1 is finished if it was not, and the screen hides.
 */
using System;

using UnityEngine;

using Database;

using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;



public class CreateUI : BaseUI
{
	public Create_ctrl ctrl = null;
	private BaseAsset.VoidDelegateFunc end_func;

	public void SubLoading(BaseAsset.VoidDelegateFunc func)
	{
		end_func = func;

		AddAsset("ui/createui");
		VisibleLoadScreenAndLoading();
	}

	protected override void Show()
	{
		Visible2();

		basebundle = BaseAsset.was.GetAsset("ui/createui");

		if(basectrl==null)
		{
			GameObject go_Camera = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "Create") as GameObject);
			basectrl = ctrl = go_Camera.GetComponent<Create_ctrl>();
			ctrl.createFunc = Create;
		}

		Global.PlayerProgress(2);
	}

	public override void Hide()
	{
		base.Hide();
		// Hiding also removes this UI from the load screen's tracking.
		BaseAsset.lds.RemoveUI(this, true);
	}


    private void Create(UnityEngine.GameObject go)
    {
        CSRename_0x215 msg = new CSRename_0x215();
        msg.real_name = ctrl.lblName.text;
		Global.m_client.Send<CSRename_0x215>(0x215, msg, sc_rename_0x215);
        Global.PlayerProgress(3);
    }

	private void sc_rename_0x215(System.Object pktObj, System.Object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		SCRename_0x215 rename = pktObj as SCRename_0x215;

		// Result 29 shows message 473; other failures go to HandlePacketError.
		if (rename.result == 1)
		{
			if(end_func!=null)
			{
				end_func();
			}

			// Campaign 1 is finished only if it exists and is not already finished.
			Campaign d = Global.character_.GetCampaign(1);
			if (d != null && d.finished == false)
			{
				Global.character_.finishCampaign(1);
			}

			Hide();

            PluginsCtl.submitLoginGameRole("2");

		}
		#region error handling
		else if (rename.result == 29)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(473), null);
		}
		else
		{
			HandlePacketError(rename.result);
		}
		#endregion
	}
}
