/*
 * Drives the charge screen: it loads its assets, opens a charge session with the server, and turns
 * purchase requests into either a platform plugin payment or, when Global.is_debugcharge is set, a
 * debug packet. Show sets m_bShow and the reply to packet 0x158 sets m_bInit, and whichever of the
 * two comes second calls ctrl.Init and Visible2, so the controller is set up only once both the
 * prefab and the server reply are ready. Each prepare request has a reply handler that, on result
 * 1, maps the product to a numeric buy id and calls ChargeBuy, which stores the id and extra text
 * in fields that _ChargeBuyOK reads. Visible registers push handlers for packets 9, 11, 14 and 7
 * that refresh or hide entries on ctrl, and Hide clears them again.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChargeUI : BaseUI
{
	public ChargeUI()
	{
	}
	/// <summary>
	/// Public entry point; it only forwards to Reloading.
	/// </summary>
	public void MyLoading()
	{
		this.Reloading();
	}
	public override void Reloading()
	{
		// Both flags are reset, so a fresh 0x158 reply and a fresh Show are both needed before
		// Init runs again.
		this.m_bInit = false;
		this.m_bShow = false;
		game.net.data.CtoS.CSChargeEnter_0x158 cSChargeEnter_0x = new game.net.data.CtoS.CSChargeEnter_0x158();
		cSChargeEnter_0x.charge_version = Global.charge_version;
		// The reply goes to sc_charge_enter_0x158, which sets m_bInit.
		Global.m_client.Send<game.net.data.CtoS.CSChargeEnter_0x158>(0x158, cSChargeEnter_0x, new game.net.Handler.delegate_handler(this.sc_charge_enter_0x158));
		base.AddAsset("ui/charge");
		base.AddAsset("ui/shopitem");
		Dictionary<uint, object> templates = Global.getTemplates("gold_shop");
		// Each gold_shop template is turned into a Treasure only to get its card icon, so every
		// shop icon is queued before loading starts.
		foreach (object current in templates.Values)
		{
			Database._gold_shop _gold_shop = current as Database._gold_shop;
			Database.Treasure treasure = new Database.Treasure(_gold_shop.treasure_type, _gold_shop.param0, _gold_shop.param1, _gold_shop.id);
			base.AddAsset(treasure.card_icon, false);
		}
		// Called last, after every asset above has been queued.
		base.VisibleLoadScreenAndLoading();
	}
	protected override void Show()
	{
		this.basebundle = BaseAsset.was.GetAsset("ui/charge");
		// The prefab is instantiated under "UI Root" only on the first Show; later shows reuse the
		// same controller, and basectrl and ctrl point to the same component.
		if(this.ctrl == null)
		{
			GameObject gameObject = base.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(this.basebundle, "uicharge") as GameObject);
			this.basectrl = (this.ctrl = gameObject.GetComponent<Charge_ctrl>());
		}
		this.m_bShow = true;
		// Set if the 0x158 reply came in before Show; otherwise sc_charge_enter_0x158 does the
		// Init when it arrives.
		if(this.m_bInit)
		{
			this.ctrl.Init(this);
			this.Visible2();
		}
	}
	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().Hide();
		// These push handlers stay registered only while the screen is visible; Hide sets the same
		// four packet ids back to null.
		Global.m_client.handler_set(9, new game.net.Handler.delegate_handler(this.sc_charge_0x09));
		Global.m_client.handler_set(11, new game.net.Handler.delegate_handler(this.sc_lifecard_0x0B));
		Global.m_client.handler_set(14, new game.net.Handler.delegate_handler(this.sc_purchase_notice_0x0E));
		Global.m_client.handler_set(7, new game.net.Handler.delegate_handler(this.sc_global_events_0x07));
		// Clearing the flag here means sc_global_events_0x07 reacts only to package changes that
		// happen after the screen is shown.
		if(Global.charge_package != null)
		{
			Global.charge_package.changed = false;
		}
		this.ctrl._InitCharge();
	}
	public override void Hide()
	{
		base.Hide();
		Global.m_client.handler_set(9, null);
		Global.m_client.handler_set(11, null);
		Global.m_client.handler_set(14, null);
		Global.m_client.handler_set(7, null);
	}
	public override void Destroy()
	{
		base.Destroy();
		// Only the controller's item list is cleared; the ctrl reference itself is kept.
		if(this.ctrl != null && this.ctrl.item_ctrls != null)
		{
			this.ctrl.item_ctrls.Clear();
		}
	}
	public override void Return()
	{
		UIManager.getTopCtrl().Return();
	}
	/// <summary>
	/// The id and extra text are kept in fields so that _ChargeBuyOK, which has the message-box
	/// callback shape (bool, object), can read them without taking them as arguments.
	/// </summary>
	public void ChargeBuy(uint buyid, string extra_param)
	{
		this.charge_buyid = buyid;
		this.charge_extra_param = extra_param;
		this._ChargeBuyOK(true, null);
	}
	private void _ChargeBuyOK(bool bOK, object arg)
	{
		// A false bOK (the other button of a choice box) drops the purchase.
		if(!bOK)
		{
			return;
		}
		uint num = this.charge_buyid;
		string text = this.charge_extra_param;
		if(!Global.is_debugcharge)
		{
			// The cover is enabled with argument 10 while the plugin payment runs;
			// DisableChargeCover is the static way to remove it.
			if(this.ctrl != null)
			{
				this.ctrl.EnableCover(10f);
			}
			// Concatenating with the empty string yields the decimal text of the character id.
			string text2 = string.Empty + Global.character_.id;
			string text3 = Global.game_data["server_id"].ToString();
			PluginsCtl.BuyGold((int)num, 1, text2, text3, text);
		}
		else if(num == 10000u)
		{
			game.net.data.CtoS.CSDebugMonthCard_0x8D cSDebugMonthCard = new game.net.data.CtoS.CSDebugMonthCard_0x8D();
			Global.m_client.Send<game.net.data.CtoS.CSDebugMonthCard_0x8D>((ushort)141, cSDebugMonthCard, null);
		}
		else if(num == 10001u)
		{
			game.net.data.CtoS.CSDebugLifeCard_0x8E cSDebugLifeCard = new game.net.data.CtoS.CSDebugLifeCard_0x8E();
			Global.m_client.Send<game.net.data.CtoS.CSDebugLifeCard_0x8E>((ushort)142, cSDebugLifeCard, null);
		}
		else if(num == 10003u)
		{
			this.SendDebugPurchase("silvercard", null);
		}
		else if(num == 10004u)
		{
			this.SendDebugPurchase("fashioncoin12", null);
		}
		else if(num == 10005u)
		{
			this.SendDebugPurchase("fashioncoin28", null);
		}
		else if(num == 10006u)
		{
			this.SendDebugPurchase("fashioncoin128", null);
		}
		else if(num == 10007u)
		{
			this.SendDebugPurchase("newbieweekly", null);
		}
		else if(num == 10008u)
		{
			this.SendDebugPurchase("newbieone", null);
		}
		else if(num == 10009u)
		{
			this.SendDebugPurchase("newbiemilitary", null);
		}
		else if(num == 10010u)
		{
			this.SendDebugPurchase("newbiepackage1", null);
		}
		else if(num == 10011u)
		{
			this.SendDebugPurchase("newbiepackage2", null);
		}
		else if(num == 10012u)
		{
			this.SendDebugPurchase("newbiepackage3", null);
		}
		else if(num == 10013u)
		{
			this.SendDebugPurchase("daypackage1", text.ToString());
		}
		else if(num == 10014u)
		{
			this.SendDebugPurchase("daypackage2", text.ToString());
		}
		else if(num == 10015u)
		{
			this.SendDebugPurchase("daypackage3", text.ToString());
		}
		else if(num == 10016u)
		{
			this.SendDebugPurchase("daypackage4", text.ToString());
		}
		else if(num == 10017u)
		{
			this.SendDebugPurchase("daypackage5", text);
		}
		else if(num == 10018u)
		{
			this.SendDebugPurchase("newbiepackage4", null);
		}
		else
		{
			// The gold_charge template with this id supplies the gold amount for packet 140.
			game.net.data.CtoS.CSDebugCharge_0x8C cSDebugCharge = new game.net.data.CtoS.CSDebugCharge_0x8C();
			Database._gold_charge _gold_charge = Global.getTemplate("gold_charge", num) as Database._gold_charge;
			cSDebugCharge.gold = _gold_charge.gold;
			Global.m_client.Send<game.net.data.CtoS.CSDebugCharge_0x8C>((ushort)140, cSDebugCharge, null);
		}
	}
	private void SendDebugPurchase(string type, string extra_param)
	{
		game.net.data.CtoS.CSDebugPurchase_0x90 cSDebugPurchase = new game.net.data.CtoS.CSDebugPurchase_0x90();
		cSDebugPurchase.type = type;
		// When extra_param is null the packet field keeps its default value.
		if(extra_param != null)
		{
			cSDebugPurchase.extra_param = extra_param;
		}
		Global.m_client.Send<game.net.data.CtoS.CSDebugPurchase_0x90>((ushort)144, cSDebugPurchase, null);
	}
	public void cs_charge_prepare_0x14A(uint id, int count)
	{
		game.net.data.CtoS.CSChargePrepare_0x14A cSChargePrepare_0x14A = new game.net.data.CtoS.CSChargePrepare_0x14A();
		cSChargePrepare_0x14A.id = id;
		// The int count is cast to uint, so a negative count wraps to a large unsigned value.
		cSChargePrepare_0x14A.count = (uint)count;
		Global.m_client.Send<game.net.data.CtoS.CSChargePrepare_0x14A>(0x14A, cSChargePrepare_0x14A, new game.net.Handler.delegate_handler(this.sc_charge_prepare_0x14A));
	}
	/// <summary>
	/// Result 1 buys the id that the server echoes back. Result 12 shows a choice box whose
	/// callback receives that id. Result 6 shows text 491. Any other result goes to
	/// HandlePacketError.
	/// </summary>
	private void sc_charge_prepare_0x14A(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCChargePrepare_0x14A sCChargePrepare_0x14A = pktObj as game.net.data.StoC.SCChargePrepare_0x14A;
		if(sCChargePrepare_0x14A.result == 1u)
		{
			this.ChargeBuy(sCChargePrepare_0x14A.id, string.Empty);
		}
		else if(sCChargePrepare_0x14A.result == 12u)
		{
			BaseUI.GetMessageBox().setButtonLabel(Global.getText(568u), Global.getText(569u), string.Empty);
			// The id is passed as the callback argument; GotoUserCenter unboxes it as uint, so it
			// must stay a uint here.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(492u), new MessageBox_ctrl.delBtnSure(this.GotoUserCenter), sCChargePrepare_0x14A.id);
		}
		else if(sCChargePrepare_0x14A.result == 6u)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(491u), null);
		}
		else
		{
			BaseUI.HandlePacketError(sCChargePrepare_0x14A.result);
		}
	}
	public void cs_monthcard_prepare_0x14C()
	{
		game.net.data.CtoS.CSMonthCardPrepare_0x14C obj = new game.net.data.CtoS.CSMonthCardPrepare_0x14C();
		Global.m_client.Send<game.net.data.CtoS.CSMonthCardPrepare_0x14C>(0x14C, obj, new game.net.Handler.delegate_handler(this.sc_monthcard_prepare_0x14C));
	}
	/// <summary>
	/// Same pattern as sc_charge_prepare_0x14A, but the buy id is always 10000.
	/// </summary>
	private void sc_monthcard_prepare_0x14C(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCMonthCardPrepare_0x14C sCMonthCardPrepare_0x14C = pktObj as game.net.data.StoC.SCMonthCardPrepare_0x14C;
		if(sCMonthCardPrepare_0x14C.result == 1u)
		{
			this.ChargeBuy(10000u, string.Empty);
		}
		else if(sCMonthCardPrepare_0x14C.result == 12u)
		{
			BaseUI.GetMessageBox().setButtonLabel(Global.getText(568u), Global.getText(569u), string.Empty);
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(492u), new MessageBox_ctrl.delBtnSure(this.GotoUserCenter), 10000u);
		}
		else if(sCMonthCardPrepare_0x14C.result == 6u)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(491u), null);
		}
		else
		{
			BaseUI.HandlePacketError(sCMonthCardPrepare_0x14C.result);
		}
	}
	public void cs_lifecard_prepare_0x152()
	{
		game.net.data.CtoS.CSLifeCardPrepare_0x152 obj = new game.net.data.CtoS.CSLifeCardPrepare_0x152();
		Global.m_client.Send<game.net.data.CtoS.CSLifeCardPrepare_0x152>(0x152, obj, new game.net.Handler.delegate_handler(this.sc_lifecard_prepare_0x152));
	}
	/// <summary>
	/// Same pattern again, with buy id 10001.
	/// </summary>
	private void sc_lifecard_prepare_0x152(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCLifeCardPrepare_0x152 sCLifeCardPrepare_0x = pktObj as game.net.data.StoC.SCLifeCardPrepare_0x152;
		if(sCLifeCardPrepare_0x.result == 1u)
		{
			this.ChargeBuy(10001u, string.Empty);
		}
		else if(sCLifeCardPrepare_0x.result == 12u)
		{
			BaseUI.GetMessageBox().setButtonLabel(Global.getText(568u), Global.getText(569u), string.Empty);
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(492u), new MessageBox_ctrl.delBtnSure(this.GotoUserCenter), 10001u);
		}
		else if(sCLifeCardPrepare_0x.result == 6u)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(491u), null);
		}
		else
		{
			BaseUI.HandlePacketError(sCLifeCardPrepare_0x.result);
		}
	}
	/// <summary>
	/// extra_param is a number here; the reply handler converts it to decimal text before passing
	/// it to ChargeBuy.
	/// </summary>
	public void cs_purchase_prepare_0x157(string type, uint extra_param)
	{
		game.net.data.CtoS.CSPurchasePrepare_0x157 cSPurchasePrepare_0x = new game.net.data.CtoS.CSPurchasePrepare_0x157();
		cSPurchasePrepare_0x.type = type;
		cSPurchasePrepare_0x.extra_param = extra_param;
		Global.m_client.Send<game.net.data.CtoS.CSPurchasePrepare_0x157>(0x157, cSPurchasePrepare_0x, new game.net.Handler.delegate_handler(this.sc_purchase_prepare_0x157));
	}
	private void sc_purchase_prepare_0x157(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCPurchasePrepare_0x157 sCPurchasePrepare_0x = pktObj as game.net.data.StoC.SCPurchasePrepare_0x157;
		// On result 1 the type string is mapped to the same buy ids that _ChargeBuyOK and
		// SetSpecialGoodsInPurchase use; for example, "newbiepackage4" maps to 10018. A type not
		// listed does nothing.
		if(sCPurchasePrepare_0x.result == 1u)
		{
			if(sCPurchasePrepare_0x.type == "silvercard")
			{
				this.ChargeBuy(10003u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "fashioncoin12")
			{
				this.ChargeBuy(10004u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "fashioncoin28")
			{
				this.ChargeBuy(10005u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "fashioncoin128")
			{
				this.ChargeBuy(10006u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbieweekly")
			{
				this.ChargeBuy(10007u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbieone")
			{
				this.ChargeBuy(10008u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbiemilitary")
			{
				this.ChargeBuy(10009u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbiepackage1")
			{
				this.ChargeBuy(10010u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbiepackage2")
			{
				this.ChargeBuy(10011u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbiepackage3")
			{
				this.ChargeBuy(10012u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "newbiepackage4")
			{
				this.ChargeBuy(10018u, string.Empty);
			}
			else if(sCPurchasePrepare_0x.type == "daypackage")
			{
				// For a day package, extra_param names a charge_package_activity. Its
				// idcharge_package leads to a charge_package, whose charge_id becomes the buy id;
				// for example, extra_param 3 gives ChargeBuy(charge_id, "3").
				Database._charge_package_activity _charge_package_activity = Global.getTemplate("charge_package_activity", sCPurchasePrepare_0x.extra_param) as Database._charge_package_activity;
				Database._charge_package _charge_package = Global.getTemplate("charge_package", _charge_package_activity.idcharge_package) as Database._charge_package;
				this.ChargeBuy(_charge_package.charge_id, sCPurchasePrepare_0x.extra_param.ToString());
			}
		}
		else if(sCPurchasePrepare_0x.result == 9u)
		{
			// Result 9 shows a message only for these two types; other types get no feedback.
			if(sCPurchasePrepare_0x.type == "newbiemilitary")
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(579u), null);
			}
			else if(sCPurchasePrepare_0x.type == "silvercard")
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(578u), null);
			}
		}
		else if(sCPurchasePrepare_0x.result == 37u)
		{
			// After the notice is confirmed, DataChanged rebuilds the charge list.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(561u), new MessageBox_ctrl.delBtnSure(this.DataChanged));
		}
		else
		{
			BaseUI.HandlePacketError(sCPurchasePrepare_0x.result);
		}
	}
	/// <summary>
	/// Both arguments are ignored; the method only has the shape that the message-box callback
	/// needs.
	/// </summary>
	private void DataChanged(bool bOK, object arg)
	{
		this.ctrl._InitCharge();
	}
	/// <summary>
	/// The reply handler turns the bonuses into Treasure items and hands them to GetBonusUI.
	/// </summary>
	public void cs_gold_buy_0x14B(uint id, int gold)
	{
		game.net.data.CtoS.CSGoldBuy_0x14B cSGoldBuy_0x14B = new game.net.data.CtoS.CSGoldBuy_0x14B();
		cSGoldBuy_0x14B.gold = gold;
		cSGoldBuy_0x14B.item_id = id;
		Global.m_client.Send<game.net.data.CtoS.CSGoldBuy_0x14B>(0x14B, cSGoldBuy_0x14B, new game.net.Handler.delegate_handler(this.sc_gold_buy_0x14B));
	}
	private void sc_gold_buy_0x14B(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCGoldBuy_0x14B sCGoldBuy_0x14B = pktObj as game.net.data.StoC.SCGoldBuy_0x14B;
		if(sCGoldBuy_0x14B.result == 1u)
		{
			LeanList<Database.Treasure> leanList = new LeanList<Database.Treasure>();
			// Each bonus entry becomes one Treasure, in the order the server sent them.
			for(int i = 0; i < sCGoldBuy_0x14B.bonuses.bonuses.Count; i++)
			{
				Database.Treasure item = new Database.Treasure(sCGoldBuy_0x14B.bonuses.bonuses[i]);
				leanList.Add(item);
			}
			UIManager.getUI<GetBonusUI>().MyLoading(leanList, false, null);
		}
		else
		{
			BaseUI.HandlePacketError(sCGoldBuy_0x14B.result);
		}
	}
	/// <summary>
	/// The packet contents are not read; the push alone hides the life card entry.
	/// </summary>
	private void sc_lifecard_0x0B(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCLifeCard_0x0B sCLifeCard_0x = pktObj as game.net.data.StoC.SCLifeCard_0x0B;
		this.ctrl.objLifeCard.SetActive(false);
		// Repositioning lets the remaining entries close the gap left by the hidden object.
		this.ctrl.gridCharge.Reposition();
	}
	private void sc_purchase_notice_0x0E(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCPurchaseNotice_0x0E sCPurchaseNotice_0x0E = pktObj as game.net.data.StoC.SCPurchaseNotice_0x0E;
		// Each known type hides its matching entry and repositions the grid; unknown types are
		// ignored.
		if(sCPurchaseNotice_0x0E.type == "newbiemilitary")
		{
			this.ctrl.objNewbieMilitary.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "newbieweekly")
		{
			this.ctrl.objNewbieWeekly.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "newbieone")
		{
			this.ctrl.objNewbieOne.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "newbiepackage1")
		{
			this.ctrl.objNewbiePackage1.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "newbiepackage2")
		{
			this.ctrl.objNewbiePackage2.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "newbiepackage3")
		{
			this.ctrl.objNewbiePackage3.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "newbiepackage4")
		{
			this.ctrl.objNewbiePackage4.SetActive(false);
			this.ctrl.gridCharge.Reposition();
		}
		else if(sCPurchaseNotice_0x0E.type == "daypackage")
		{
			if(Global.appinreview)
			{
				// extra_param is treated as 1-based here: a value of 2 hides element 1 of
				// objDayPackagesForApp.
				this.ctrl.objDayPackagesForApp[(int)(sCPurchaseNotice_0x0E.extra_param - 1u)].SetActive(false);
				this.ctrl.gridCharge.Reposition();
			}
			else
			{
				this.ctrl.objDayPackage.SetActive(false);
				this.ctrl.gridCharge.Reposition();
			}
		}
	}
	private void sc_global_events_0x07(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCGlobalEvents_0x07 sCGlobalEvents_0x = pktObj as game.net.data.StoC.SCGlobalEvents_0x07;
		// The notice is shown only when the charge_package event exists and the package was
		// flagged as changed after Visible cleared the flag.
		if(Global.global_events.ContainsKey("charge_package") && Global.charge_package != null && Global.charge_package.changed)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1486u), null);
			this.ctrl._InitCharge();
		}
	}
	private void sc_charge_0x09(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		// The packet contents are not read; any charge push rebuilds the list.
		game.net.data.StoC.SCCharge_0x09 sCCharge_0x = pktObj as game.net.data.StoC.SCCharge_0x09;
		this.ctrl._InitCharge();
	}
	private void sc_charge_enter_0x158(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCChargeEnter_0x158 sCChargeEnter_0x = pktObj as game.net.data.StoC.SCChargeEnter_0x158;
		// Mirrors Show: Init runs here only if Show has already set m_bShow.
		this.m_bInit = true;
		if(this.m_bShow)
		{
			this.ctrl.Init(this);
			this.Visible2();
		}
	}
	private void GotoUserCenter(bool bOK, object arg)
	{
		// The first button opens the plugin user center; the other button goes ahead with the
		// purchase of the id stored as the callback argument.
		if(bOK)
		{
			PluginsCtl.OptionUserCenter();
		}
		else
		{
			// This unbox works only if a boxed uint was passed, as the prepare handlers do.
			uint id = (uint)arg;
			this.ChargeBuy(id, string.Empty);
		}
	}
	/// <summary>
	/// Does nothing when there is no ChargeUI instance or its controller has not been created yet.
	/// </summary>
	public static void DisableChargeCover()
	{
		ChargeUI ui = UIManager.getUI<ChargeUI>();
		if(ui != null && ui.ctrl != null)
		{
			ui.ctrl.DisableCover();
		}
	}
	/// <summary>
	/// Maps plugin purchase ids in text form to the names the controller uses; for example, "10009"
	/// becomes "newbiemilitary". Ids not listed, such as "10003", are ignored.
	/// </summary>
	public static void SetSpecialGoodsInPurchase(string id)
	{
		ChargeUI ui = UIManager.getUI<ChargeUI>();
		if(ui != null && ui.ctrl != null)
		{
			if(id == "10000")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("monthcard");
			}
			else if(id == "10001")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("lifecard");
			}
			else if(id == "10009")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbiemilitary");
			}
			else if(id == "10008")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbieone");
			}
			else if(id == "10007")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbieweekly");
			}
			else if(id == "10010")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbiepackage1");
			}
			else if(id == "10011")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbiepackage2");
			}
			else if(id == "10012")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbiepackage3");
			}
			else if(id == "10018")
			{
				ui.ctrl.SetSpecialGoodsInPurchase("newbiepackage4");
			}
		}
	}
	private Charge_ctrl ctrl;
	/// <summary>
	/// The buy id from the most recent ChargeBuy, read by _ChargeBuyOK.
	/// </summary>
	private uint charge_buyid;
	/// <summary>
	/// The extra text from the most recent ChargeBuy; in debug mode it is forwarded only for the
	/// day packages.
	/// </summary>
	private string charge_extra_param = string.Empty;
}
