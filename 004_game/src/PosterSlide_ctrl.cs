/*
 * Shows one poster slide from Database._poster_slide and sends a tap to the matching screen. Init
 * loads the background and, for charge_package slides, shows the discount and an
 * hour-minute-second countdown, which Update then keeps refreshing.
 */
using UnityEngine;

public class PosterSlide_ctrl : Base_ctrl
{
	public Database._poster_slide data;
	public UITexture texBG;
	public GameObject objTime;
	public UILabel lblDiscount;
	public UILabel lblHour;
	public UILabel lblMinute;
	public UILabel lblSecond;
	public void Init(BaseUI ui, Database._poster_slide _data)
	{
		data = _data;
		if (data.image.StartsWith("http://"))
			texBG.mainTexture = ui.LoadImage(data.image);
		else
			texBG.mainTexture = ui.LoadTexture("icon/" + data.image);
		if (data.system == "charge_package")
		{
			objTime.SetActive(true);
			// itemid is shown as the discount, so 30 gives 30%OFF.
			lblDiscount.text = data.itemid + "%OFF";
			// The countdown uses the same steps as Update, so the labels are filled before the
			// first refresh.
			if (data.end_time > TimeUtil.Now)
			{
				uint timeEllapse = data.end_time - TimeUtil.Now;
				uint hour = timeEllapse / 3600;
				lblHour.text = string.Format("{0:D2}", hour);
				uint minute = (timeEllapse - hour * 3600) / 60;
				lblMinute.text = string.Format("{0:D2}", minute);
				uint second = timeEllapse - hour * 3600 - minute * 60;
				lblSecond.text = string.Format("{0:D2}", second);
			}
			else
			{
				lblHour.text = "00";
				lblMinute.text = "00";
				lblSecond.text = "00";
			}
		}
		else
			objTime.SetActive(false);
		// The slide is activated only after its content is set.
		gameObject.SetActive(true);
	}
	public void GotoWhere()
	{
		// The slide id goes in the numeric field of the tracking event. Systems not matched below
		// open nothing.
		PluginsCtl.sendgatrack("poster_slide", "goto", string.Empty, (int)data.id);
		if (data.system == "event_shop")
		{
			if (data.page == "promotion")
			{
				UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kEvent, 0);
			}
			else if (data.page == "event")
			{
				UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kEvent, data.page_id);
			}
		}
		else if (data.system == "charge")
		{
			UIManager.getUI<ChargeUI>().MyLoading();
		}
		else if (data.system == "activity")
		{
			UIManager.getUI<GameEventUI>().MyLoading(data.page, data.page_id);
		}
		else if (data.system == "large_activity")
		{
			UIManager.getUI<LargeActivityUI>().MyLoading();
		}
		else if (data.system == "charge_package")
		{
			UIManager.getUI<GameEventUI>().MyLoading("charge_package", 0);
		}
		else if (data.system == "ptevent")
		{
			UIManager.getUI<GameEventUI>().MyLoading("ptevent", 0);
		}
	}
	protected override void Update()
	{
		if (!CheckRefresh())
			return;
		// data stays null until Init runs, so Update checks it first.
		if (data != null && data.system == "charge_package")
		{
			// The guard keeps the uint subtraction from wrapping; for example, 59 seconds left
			// shows 00:00:59.
			if (data.end_time > TimeUtil.Now)
			{
				uint timeEllapse = data.end_time - TimeUtil.Now;
				uint hour = timeEllapse / 3600;
				lblHour.text = string.Format("{0:D2}", hour);
				uint minute = (timeEllapse - hour * 3600) / 60;
				lblMinute.text = string.Format("{0:D2}", minute);
				uint second = timeEllapse - hour * 3600 - minute * 60;
				lblSecond.text = string.Format("{0:D2}", second);
			}
			else
			{
				lblHour.text = "00";
				lblMinute.text = "00";
				lblSecond.text = "00";
			}
		}
	}
}
