/*
 * Shows the daily charge package held in Global.charge_package: its price, discount, up to eight
 * bonus slots and a countdown to end_time. Visible redraws the page and registers handlers for
 * packets 0x0E and 0x07, and Hide removes them, so purchase and event notices reach this page only
 * while it is shown. Update redraws the countdown on each refresh tick. GotoCharge hands the
 * purchase to ChargeUI with the "daypackage" type and the activity id, and a 0x0E notice for that
 * id redraws the page.
 */
using UnityEngine;

using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;



public class ChargePackage_ctrl : GameEventSub_ctrl
{
    public ChargePackage data;
    public UILabel lblDiscount;
    public UILabel lblHour;
    public UILabel lblMinute;
    public UILabel lblSecond;
    public UILabel lblPrice;
    public UILabel lblPriceOrigin;

    public GameObject objBuy;
    public GameObject objGot;
    public UIGrid grid;

    public TreasureItem_ctrl[] items_ctrl = new TreasureItem_ctrl[8];

	public override void Init(GameEventUI _ui)
	{
		base.Init(_ui);

        data = Global.charge_package;

        GameEvent_ctrl.sub_isshow["chargepackage"] = true;

        Visible();
    }
	
	public void InitData()
    {
        lblDiscount.text = data.discount + "%OFF";
        // The check keeps the uint subtraction from wrapping once the package has ended. For
        // example, 3725 seconds left gives hours 1, minutes (3725 - 3600) / 60 = 2 and seconds 5,
        // shown as 01:02:05.
        if (data.end_time > TimeUtil.Now)
        {
            uint seconds = data.end_time - TimeUtil.Now;
            uint hours = seconds / 3600;
            lblHour.text = string.Format("{0:D2}", hours);
            uint minutes = (seconds - hours * 3600) / 60;
            lblMinute.text = string.Format("{0:D2}", minutes);
            uint second = seconds - hours * 3600 - minutes * 60;
            lblSecond.text = string.Format("{0:D2}", second);
        }
        else
        {
            lblHour.text = "00";
            lblMinute.text = "00";
            lblSecond.text = "00";
        }
        lblPrice.text = data.price.ToString();
        lblPriceOrigin.text = data.price_origin.ToString();

        //是否购买
        bool got = data.got;
        objBuy.SetActive(!got);
        objGot.SetActive(got);

        //奖励
        for (int i = 0; i < 8; ++i)
        {
            if (data.bonuses.Count <= i)
                items_ctrl[i].gameObject.SetActive(false);
            else
            {
                items_ctrl[i].gameObject.SetActive(true);
                // Each bonus takes the package's got flag before its slot is drawn, so every slot
                // shows the bought state.
                data.bonuses[i].got = got;
                items_ctrl[i].Init(ui, data.bonuses[i]);
            }
        }

        // Six bonuses are laid out as two rows of three; any other count uses four per line.
        if (data.bonuses.Count == 6)
        {
            grid.maxPerLine = 3;
        }
        else
        {
            grid.maxPerLine = 4;
        }

        grid.Reposition();
    }

    public override void Visible()
    {
        base.Visible();
        InitData();
        Global.m_client.handler_set((ushort)0x0E, sc_purchase_notice_0x0E);
        Global.m_client.handler_set((ushort)0x07, sc_global_events_0x07);
        // Clearing changed here means the 0x07 handler reacts only to a change that arrives while
        // the page is open.
        if (Global.charge_package != null)
            Global.charge_package.changed = false;
    }

    public override void Hide()
    {
        base.Hide();

        Global.m_client.handler_set((ushort)0x0E, null);
        Global.m_client.handler_set((ushort)0x07, null);
    }

    protected override void Update()
    {
        if (!CheckRefresh())
            return;

        // Same countdown split as in InitData, redone on each refresh tick.
        if (data.end_time > TimeUtil.Now)
        {
            uint seconds = data.end_time - TimeUtil.Now;
            uint hours = seconds / 3600;
            lblHour.text = string.Format("{0:D2}", hours);
            uint minutes = (seconds - hours * 3600) / 60;
            lblMinute.text = string.Format("{0:D2}", minutes);
            uint second = seconds - hours * 3600 - minutes * 60;
            lblSecond.text = string.Format("{0:D2}", second);
        }
        else
        {
            lblHour.text = "00";
            lblMinute.text = "00";
            lblSecond.text = "00";
        }
    }

    public void GotoCharge()
    {
		//通用充值接口
		UIManager.getUI<ChargeUI>().cs_purchase_prepare_0x157("daypackage", data.activity.id);
    }

    public static object DelegateRedNumber(object arg)
    {
        int num = 0;
        // Returns 1 only for an existing, unbought package whose page has not been opened yet.
        if (Global.charge_package != null && !Global.charge_package.got && !GameEvent_ctrl.sub_isshow.ContainsKey("chargepackage"))
            return 1;

        return num;
    }

    public static object DelegatePlaying(object arg)
    {
        if (Global.charge_package != null)
            return Global.charge_package.IsOpen();
        return false;
    }

    public static object DelegateTime(object arg)
    {
        // Returns end_time even when the package is no longer open.
        if (Global.charge_package != null)
        {
            return (int)Global.charge_package.end_time;
        }
        return 0;
    }

	private void sc_purchase_notice_0x0E(object pktObj, object arg)
	{
		if (pktObj == null)return;
		SCPurchaseNotice_0x0E p = pktObj as SCPurchaseNotice_0x0E;
		if (p.type == "daypackage") {
			uint activity_id = p.extra_param;
			if (activity_id == data.activity.id) {
				InitData ();
			}
		}
	}

	private void sc_global_events_0x07(object pktObj, object arg)
	{
		if (pktObj == null)return;
		
		SCGlobalEvents_0x07 p = pktObj as SCGlobalEvents_0x07;
		
		// When the package is flagged as changed, the player gets a message and control passes to
		// ui.ctrl.ChargePackage(0u).
		if (Global.global_events.ContainsKey("charge_package") && Global.charge_package != null && Global.charge_package.changed) {
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1486), null);
			ui.ctrl.ChargePackage(0u);
		}
	}
}
