/*
 * Loads the seven-day target screen. Reloading sends request 407 at the same time as it queues the
 * bundle and the bonus icons. The screen appears only after both the asset load and the server
 * reply have arrived. Show sets m_bShow and the reply sets m_bInit, and whichever comes last calls
 * Visible2. Later Visible calls refresh the controller and send 407 again, and that reply
 * refreshes the data once more. The static request 408 claims a reward and keeps its callback in
 * one shared static field.
 */
using UnityEngine;
using game.net.data.StoC;

//------------------------------------------------------------------
public class SevenTargetUI : BaseUI
{
	public SevenTarget_ctrl ctrl;
	private Database.Treasure bonus;

#region 加载界面
	bool m_bLoading = false;
	
	public void MyLoading()
	{
		Reloading();
	}
	
    public override void Reloading()
    {
		// Clearing both flags restarts the handshake between Show and the reply, and m_bLoading
		// tells the reply handler that this is a first load.
		m_bInit = false;
		m_bShow = false;
		m_bLoading = true;
		cs_seventarget_enter_0x197();
		
		// The first bonus entry of package 62 is the reward passed to the controller in Show.
		Database._package pack = Global.getTemplate("package", 62u) as Database._package;
		Database._package_bonus pack_bonus = pack.m_package_bonuss[0];
		bonus = new Database.Treasure(pack_bonus.treasure_type, pack_bonus.param0, pack_bonus.param1);
		AddAsset("ui/seventarget");
		AddAsset(bonus.m_icon);
		// Icons for every target and every item are queued now, so they are loaded before Show
		// builds the screen.
		foreach(Database.SevenTarget target in Global.character_.seven_targets.Values)
		{
			foreach(Database.SevenTargetItem item in target.items.Values)
			{
				AddAsset(item.bonus.m_icon, false);
			}
			AddAsset(target.bonus.m_icon);
		}
		VisibleLoadScreenAndLoading();
    }
	
	protected override void Show()
	{
		// 初始化成功就没有必要重新添加界面了
		basebundle = BaseAsset.was.GetAsset("ui/seventarget");
		if(this.basectrl == null)
		{
			GameObject tempobj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "seventarget") as GameObject);
			basectrl = ctrl = tempobj.GetComponent<SevenTarget_ctrl>();
			ctrl.Init(this, bonus);
		}
		
		m_bShow = true;
		// If the reply came first, m_bInit is already true and Visible2 runs here; if not, the
		// reply handler sees m_bShow and calls Visible2.
		if(m_bInit)
		{
			Visible2();
		}
	}
	
	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().Hide();
		ctrl.InitData();
		// The first Visible after a load only clears m_bLoading, because Reloading already sent
		// 407; each later Visible sends it again.
		if(m_bLoading)
		{
			m_bLoading = false;
		}
		else
		{
			cs_seventarget_enter_0x197();
		}
	}
#endregion

//-------------------------------------------------------
// 七日目标界面(407)
	void cs_seventarget_enter_0x197()
	{
		game.net.data.CtoS.CSSevenTargetEnter_0x197 cs = new game.net.data.CtoS.CSSevenTargetEnter_0x197();
		Global.m_client.Send((ushort)407, cs, (game.net.Handler.delegate_handler)sc_seventarget_enter_0x197);
	}

	void sc_seventarget_enter_0x197(System.Object pktObj, System.Object arg)
	{
		// During a load the reply only completes the handshake; after it, the reply only refreshes
		// the controller's data.
		if(m_bLoading)
		{
			m_bInit = true;
			if(m_bShow)
			{
				Visible2();
			}
		}
		else
		{
			ctrl.InitData();
		}
		if(pktObj == null) {
			return;
		}
		SCSevenTargetEnter_0x197 sc = pktObj as SCSevenTargetEnter_0x197;
	}
#region 领取七日目标累计的奖励（408）
	/// <summary>
	/// There is one static slot, so a second claim sent before the first reply replaces the earlier
	/// callback.
	/// </summary>
	static BaseAsset.VoidDelegateFunc delegateBonusFunc = null;
	public static void cs_seventarget_bonus_0x198(uint type, uint id, BaseAsset.VoidDelegateFunc func)
	{
		game.net.data.CtoS.CSSevenTargetBonus_0x198 cs = new game.net.data.CtoS.CSSevenTargetBonus_0x198();
		delegateBonusFunc = func;
		cs.type = type;
		cs.id = id;
		Global.m_client.Send((ushort)408, cs, (game.net.Handler.delegate_handler)sc_seventarget_bonus_0x198);
	}

	static void sc_seventarget_bonus_0x198(System.Object pktObj, System.Object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		SCSevenTargetBonus_0x198 sc = pktObj as SCSevenTargetBonus_0x198;
		// A result of 1 runs the stored callback first, then shows the single returned reward in
		// GetBonusUI.
		if(sc.result == 1)
		{
			if(delegateBonusFunc != null)
			{
				delegateBonusFunc();
			}
			LeanList<Database.Treasure> list = new LeanList<Database.Treasure>();
            list.Add(new Database.Treasure(sc.bonus));
			UIManager.getUI<GetBonusUI>().MyLoading(list, false, null);
		}
		else
		{
			// Any other result goes to the shared error handler, and the callback does not run.
			BaseUI.HandlePacketError(sc.result);
		}
	}
#endregion
}
