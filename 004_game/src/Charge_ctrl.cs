/*
 * Runs the charge and shop panel: it switches between the charge and shop tabs, hides one-time
 * packages the character already owns, and sends each purchase button through the same gate before
 * calling the matching ChargeUI prepare or buy request. Most buttons first stop when
 * Global.close_charge is set. Several then refuse a product that is still inside a 300-second
 * lock, which special_goods_times records. Update rotates the ad tweens, refreshes the silver card
 * countdown and fashion coin count, and rebuilds the package list through _InitCharge when the
 * gold event window changes. Init must run before the purchase buttons are used, because it sets
 * ui and both gold events.
 */
using System.Collections.Generic;
using UnityEngine;

public class Charge_ctrl : Base_ctrl
{
	public ChargeUI ui;
	/// <summary>
	/// Five slots: slot i pairs with charge_package template id i+1 and shows only in app-review
	/// mode.
	/// </summary>
	public GameObject[] objDayPackagesForApp = new GameObject[5];
	public GameObject objCharge;
	public GameObject objShop;
	public GameObject m_objLightCharge;
	public GameObject m_objLightShop;
	public GameObject objNewbieMilitary;
	public GameObject objLifeCard;
	public GameObject objNewbieOne;
	public GameObject objNewbieWeekly;
	public GameObject objNewbiePackage1;
	public GameObject objNewbiePackage2;
	public GameObject objNewbiePackage3;
	public GameObject objNewbiePackage4;
	public GameObject objDayPackage;
	public UIGrid gridCharge;
	public GameObject objSilverCardGot;
	public UILabel lblSilverCardContent;
	public UILabel lblSilverCardTime;
	public ChargeItem_ctrl dayPackageCtrl;
	/// <summary>
	/// Update cycles through these ad tweens one at a time and skips null entries.
	/// </summary>
	public TweenResetPlay[] trpADs = new TweenResetPlay[4];
	/// <summary>
	/// Index of the ad that is showing now; it wraps to 0 after the last tween.
	/// </summary>
	private int ads_id;
	/// <summary>
	/// Seconds since the last ad switch; it keeps counting even on frames where CheckRefresh fails.
	/// </summary>
	private float ads_timer;
	public LeanList<MysteryShopItem_Ctrl> item_ctrls = new LeanList<MysteryShopItem_Ctrl>();
	private uint charge_id;
	private Database._gold_charge gold_charge;
	public Database.GoldEvent gold_event;
	public Database.GoldEvent gold_event_next;
	/// <summary>
	/// Maps a product id to the TimeUtil.Now value at which its purchase lock ends.
	/// </summary>
	private Dictionary<string, uint> special_goods_times = new Dictionary<string, uint>();
	public UILabel lbFashionCoin;
	private Cover_ctrl cover_ctrl;
	/// <summary>
	/// Reads the current and next gold events once here, and Update re-reads them only when the
	/// event window changes. The panel always opens on the charge tab, and the "cover" child is
	/// optional.
	/// </summary>
	public void Init(ChargeUI _ui)
	{
		this.ui = _ui;
		this.gold_event = Global.GetGoldEvent(TimeUtil.Now);
		this.gold_event_next = Global.GetGoldEventNext(TimeUtil.Now);
		this.OpenCharge();
		Transform transform = base.transform.Find("cover");
		if (transform != null)
		{
			this.cover_ctrl = transform.GetComponent<Cover_ctrl>();
			if (this.cover_ctrl != null)
			{
				this.cover_ctrl.DisableCover();
			}
		}
	}
	/// <summary>
	/// Each owned flag hides its entry and repositions the grid, so the visible entries close up.
	/// Only objNewbiePackage4 is null-checked. The fashion coin count comes from character treasure
	/// (64, 1).
	/// </summary>
	public override void Visible()
	{
		base.Visible();
		if (Global.character_.newbie_military)
		{
			this.objNewbieMilitary.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.life_card)
		{
			this.objLifeCard.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.newbie_one)
		{
			this.objNewbieOne.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.newbie_weekly)
		{
			this.objNewbieWeekly.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.newbie_package1)
		{
			this.objNewbiePackage1.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.newbie_package2)
		{
			this.objNewbiePackage2.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.newbie_package3)
		{
			this.objNewbiePackage3.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (Global.character_.newbie_package4 && this.objNewbiePackage4 != null)
		{
			this.objNewbiePackage4.SetActive(false);
			this.gridCharge.Reposition();
		}
		if (this.cover_ctrl != null)
		{
			this.cover_ctrl.DisableCover();
		}
		Database.CharacterTreasure characterTreasure = Global.character_.GetCharacterTreasure(64, 1);
		this.lbFashionCoin.text = characterTreasure.count.ToString();
	}
	protected override void Update()
	{
		// The timer advances before the CheckRefresh early return, so an ad switch happens on the
		// first refreshing frame once 4 seconds have passed.
		this.ads_timer += Time.deltaTime;
		if (!this.CheckRefresh())
		{
			return;
		}
		if (this.ads_timer > 4f)
		{
			// The current ad is played with argument 1 and the next with argument 0. For example,
			// with 4 tweens, ads_id 3 advances to 4 and wraps to 0.
			if (this.trpADs.Length > this.ads_id && this.trpADs[this.ads_id] != null)
			{
				this.trpADs[this.ads_id].ResetAndPlayForward(1, false);
			}
			this.ads_id++;
			if (this.ads_id >= this.trpADs.Length)
			{
				this.ads_id = 0;
			}
			if (this.trpADs[this.ads_id] != null)
			{
				this.trpADs[this.ads_id].ResetAndPlayForward(0, false);
			}
			this.ads_timer = 0f;
		}
		this.SilverCardUpdate();
		Database.CharacterTreasure characterTreasure = Global.character_.GetCharacterTreasure(64, 1);
		this.lbFashionCoin.text = characterTreasure.count.ToString();
		// A refresh happens when the current event has ended, or when there is no current event
		// and the next one's window now contains Now.
		bool flag = false;
		if (this.gold_event != null)
		{
			if (TimeUtil.Now > this.gold_event.end_time)
			{
				flag = true;
			}
		}
		else if (this.gold_event_next != null && this.gold_event_next.start_time <= TimeUtil.Now && this.gold_event_next.end_time >= TimeUtil.Now)
		{
			flag = true;
		}
		if (flag)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(802u), null);
			// Both events are re-read before the package list is rebuilt, so the rebuilt list
			// reflects the new window.
			this.gold_event = Global.GetGoldEvent(TimeUtil.Now);
			this.gold_event_next = Global.GetGoldEventNext(TimeUtil.Now);
			this._InitCharge();
		}
	}
	public void OpenCharge()
	{
		this.objCharge.SetActive(true);
		this.objShop.SetActive(false);
		this.m_objLightCharge.SetActive(true);
		this.m_objLightShop.SetActive(false);
	}
	public void OpenShop()
	{
		this.objCharge.SetActive(false);
		this.objShop.SetActive(true);
		this.m_objLightCharge.SetActive(false);
		this.m_objLightShop.SetActive(true);
	}
	public void EnableCover(float t)
	{
		if (this.cover_ctrl != null)
		{
			this.cover_ctrl.EnableCover(t);
		}
	}
	public void DisableCover()
	{
		if (this.cover_ctrl != null)
		{
			this.cover_ctrl.DisableCover();
		}
	}
	/// <summary>
	/// Locks the product for 300 seconds from now; a repeated call restarts the lock.
	/// </summary>
	public void SetSpecialGoodsInPurchase(string id)
	{
		this.special_goods_times[id] = TimeUtil.Now + 300u;
	}
	private void ChargeClose()
	{
		BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(23u), null);
	}
	/// <summary>
	/// Returns true and shows a notice while the product is locked. An expired entry is removed
	/// here, and an unknown id returns false.
	/// </summary>
	private bool CheckSpecialChargeInPurchase(string id)
	{
		if (this.special_goods_times.ContainsKey(id))
		{
			if (this.special_goods_times[id] > TimeUtil.Now)
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1418u), null);
				return true;
			}
			this.special_goods_times.Remove(id);
		}
		return false;
	}
	public void MonthCard()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("monthcard"))
		{
			return;
		}
		this.ui.cs_monthcard_prepare_0x14C();
	}
	public void LifeCard()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("lifecard"))
		{
			return;
		}
		this.ui.cs_lifecard_prepare_0x152();
	}
	public void NewbieMilitary()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbiemilitary"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbiemilitary", 0u);
	}
	/// <summary>
	/// Unlike the newbie and card products, the silver card and fashion coin purchases skip the
	/// in-purchase lock check.
	/// </summary>
	public void SilverCard()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		this.ui.cs_purchase_prepare_0x157("silvercard", 0u);
	}
	public void FashionCoin12()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		this.ui.cs_purchase_prepare_0x157("fashioncoin12", 0u);
	}
	public void FashionCoin28()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		this.ui.cs_purchase_prepare_0x157("fashioncoin28", 0u);
	}
	public void FashionCoin128()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		this.ui.cs_purchase_prepare_0x157("fashioncoin128", 0u);
	}
	public void NewbieOne()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbieone"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbieone", 0u);
	}
	public void NewbieWeekly()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbieweekly"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbieweekly", 0u);
	}
	public void NewbiePackage1()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbiepackage1"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbiepackage1", 0u);
	}
	public void NewbiePackage2()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbiepackage2"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbiepackage2", 0u);
	}
	public void NewbiePackage3()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbiepackage3"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbiepackage3", 0u);
	}
	public void NewbiePackage4()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		if (this.CheckSpecialChargeInPurchase("newbiepackage4"))
		{
			return;
		}
		this.ui.cs_purchase_prepare_0x157("newbiepackage4", 0u);
	}
	public void DayPackage()
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		// Sends the id of the active charge package activity as the extra parameter; this line
		// requires Global.charge_package.
		this.ui.cs_purchase_prepare_0x157("daypackage", Global.charge_package.activity.id);
	}
	/// <summary>
	/// Skips the prepare request and calls ChargeBuy directly, with the extra parameter passed as a
	/// string.
	/// </summary>
	private void DayPackageInApp(uint charge_id, uint extra_param)
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		this.ui.ChargeBuy(charge_id, extra_param.ToString());
	}
	/// <summary>
	/// The five in-app buttons map to charge ids 10013 to 10017, with parameters 1 to 5.
	/// </summary>
	public void DayPackageInApp1()
	{
		this.DayPackageInApp(10013u, 1u);
	}
	public void DayPackageInApp2()
	{
		this.DayPackageInApp(10014u, 2u);
	}
	public void DayPackageInApp3()
	{
		this.DayPackageInApp(10015u, 3u);
	}
	public void DayPackageInApp4()
	{
		this.DayPackageInApp(10016u, 4u);
	}
	public void DayPackageInApp5()
	{
		this.DayPackageInApp(10017u, 5u);
	}
	/// <summary>
	/// If no gold_charge template exists for the id, nothing is sent. The template is stored in a
	/// field because SendCharge reads it from there.
	/// </summary>
	private void Charge(int id)
	{
		if (Global.close_charge)
		{
			this.ChargeClose();
			return;
		}
		this.gold_charge = (Global.getTemplate("gold_charge", (uint)id) as Database._gold_charge);
		if (this.gold_charge != null)
		{
			this.SendCharge();
		}
	}
	/// <summary>
	/// Requires that Charge has already stored a non-null gold_charge, and always requests quantity
	/// 1.
	/// </summary>
	public void SendCharge()
	{
		this.ui.cs_charge_prepare_0x14A(this.gold_charge.id, 1);
	}
	public void CancelCharge()
	{
	}
	public void Charge1()
	{
		this.Charge(1);
	}
	public void Charge2()
	{
		this.Charge(2);
	}
	public void Charge3()
	{
		this.Charge(3);
	}
	public void Charge4()
	{
		this.Charge(4);
	}
	public void Charge5()
	{
		this.Charge(5);
	}
	public void Charge6()
	{
		this.Charge(6);
	}
	public void Charge7()
	{
		this.Charge(7);
	}
	/// <summary>
	/// The card counts as held when silvercard_time is later than the start of this week. The
	/// remaining time is ThisWeek + 604800 - Now, so two days into the week (172800) leaves 432000
	/// seconds.
	/// </summary>
	public void SilverCardUpdate()
	{
		if (Global.character_.silvercard_time > TimeUtil.ThisWeek)
		{
			this.objSilverCardGot.SetActive(true);
			this.lblSilverCardContent.gameObject.SetActive(false);
			this.lblSilverCardTime.gameObject.SetActive(true);
			this.lblSilverCardTime.text = TimeUtil.getFormatTime((int)TimeUtil.ThisWeek + 604800 - (int)TimeUtil.Now, false);
		}
		else
		{
			this.objSilverCardGot.SetActive(false);
			this.lblSilverCardContent.gameObject.SetActive(true);
			this.lblSilverCardTime.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// In review mode, a slot shows only when its activity id is absent from
	/// charge_package_activitys. The package's desc, desc_detail and name are written onto the
	/// gold_charge template object that is returned. Outside review mode, every slot is hidden.
	/// </summary>
	public void _InitCharge()
	{
		if (Global.appinreview)
		{
			for (int i = 0; i < this.objDayPackagesForApp.Length; i++)
			{
				if (!Global.character_.charge_package_activitys.ContainsKey((uint)(i + 1)))
				{
					Database._charge_package charge_package = Global.getTemplate("charge_package", (uint)(i + 1)) as Database._charge_package;
					Database._gold_charge gold_charge = Global.getTemplate("gold_charge", (uint)charge_package.charge_id) as Database._gold_charge;
					gold_charge.desc = charge_package.desc;
					gold_charge.desc_detail = charge_package.desc_detail;
					gold_charge.name = charge_package.name;
					this.objDayPackagesForApp[i].SetActive(true);
				}
				else
				{
					this.objDayPackagesForApp[i].SetActive(false);
				}
			}
		}
		else
		{
			for (int j = 0; j < this.objDayPackagesForApp.Length; j++)
			{
				this.objDayPackagesForApp[j].SetActive(false);
			}
		}
		// The day package shows only outside review mode, when a package exists, has not been
		// taken and is open; its charge id is passed to dayPackageCtrl.
		if (!Global.appinreview && Global.charge_package != null && !Global.charge_package.got && Global.charge_package.IsOpen())
		{
			this.objDayPackage.SetActive(true);
			this.dayPackageCtrl.charge_id = (int)Global.charge_package.template.charge_id;
		}
		else
		{
			this.objDayPackage.SetActive(false);
		}
		this.gridCharge.Reposition();
		// Lets every child re-initialize itself. DontRequireReceiver means children without an
		// InitCharge method are ignored.
		base.BroadcastMessage("InitCharge", SendMessageOptions.DontRequireReceiver);
	}
}
