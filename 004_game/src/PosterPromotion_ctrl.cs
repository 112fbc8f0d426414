/*
 * Shows one poster promotion from Database.PosterPromotion. Init fills in the promotion block, the
 * prices and the background. Close reports and hides the poster, and GotoWhere opens the linked
 * screen and then marks the poster finished on the server. The promotion block and the countdown
 * in Update apply only to template type 2, and all methods read data, so Init must run first.
 */
using UnityEngine;

public class PosterPromotion_ctrl : Base_ctrl
{
	PosterPromotionUI ui;
	public UISprite sprBG;
	public UITexture texBG;
	public GameObject objPromotion;
	public TreasureItem_ctrl item_ctrl;
	public UILabel lblOriginalPrice;
	public UISprite sprOriginalPrice;
	public UILabel lblPromotionPrice;
	public UISprite sprPromotionPrice;
	public UILabel lblHour;
	public UILabel lblMinute;
	public UILabel lblSecond;
	public UILabel lblName;
	public TweenResetPlay trpPlay;

	public Database.PosterPromotion data;
	public void Init(PosterPromotionUI _ui, Database.PosterPromotion _data)
	{
		// baseui and ui both point to the same PosterPromotionUI, which the texture loads and
		// Close use.
		baseui = ui = _ui;
		data = _data;
		if (data.template.type == 2)
		{
			objPromotion.SetActive(true);
			if (data.bonus != null)
				item_ctrl.Init(ui, data.bonus);
			if (data.shop_item != null)
			{
				lblOriginalPrice.text = data.shop_item.cost_original.ToString();
				// Both price icons use the same test: treasure type 68 picks one sprite name, and
				// any other type picks the other.
				sprOriginalPrice.spriteName =
					data.shop_item.cost_treasure_type == 68 ? "ui_chongzhizuan" : "ui_mianfeizuan";
				lblPromotionPrice.text = data.shop_item.cost_param1.ToString();
				sprPromotionPrice.spriteName =
					data.shop_item.cost_treasure_type == 68 ? "ui_chongzhizuan" : "ui_mianfeizuan";
			}
		}
		else
			objPromotion.SetActive(false);
		if (data.template.image == string.Empty)
		{
			sprBG.gameObject.SetActive(true);
			texBG.gameObject.SetActive(false);
		}
		else
		{
			sprBG.gameObject.SetActive(false);
			texBG.gameObject.SetActive(true);
			if (data.template.image.StartsWith("http://"))
				texBG.mainTexture = ui.LoadImage(data.template.image);
			else
				texBG.mainTexture = ui.LoadTexture("icon/" + data.template.image);
		}
		trpPlay.ResetAndPlayForward();
	}
	public void Close()
	{
		PluginsCtl.sendgatrack("poster_promotion", "close", data.id.ToString(), 0);
		Hide();
		// When delegateEndFunc is set, it is told with true that the poster closed.
		if (ui.delegateEndFunc != null)
			ui.delegateEndFunc(true, null);
	}
	public void GotoWhere()
	{
		PluginsCtl.sendgatrack("poster_promotion", "goto", data.id.ToString(), 0);
		// An unmatched system or page opens nothing, but the poster is still marked finished and
		// packet 0x190 is still sent.
		if (data.template.system == "event_shop")
		{
			if (data.template.page == "promotion")
			{
				UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kEvent, 0); 
			}
			else if (data.template.page == "event")
			{
				UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kEvent, data.template.page_id);
			}
		}
		else if (data.template.system == "charge")
		{
			UIManager.getUI<ChargeUI>().MyLoading();
		}
		else if (data.template.system == "activity")
		{
			UIManager.getUI<GameEventUI>().MyLoading(data.template.page, data.template.page_id);
		}
		data.finished = true;
		game.net.data.CtoS.CSPosterPromotionNew_0x190 pkt1 = new game.net.data.CtoS.CSPosterPromotionNew_0x190();
		pkt1.id = data.id;
		pkt1.finished = true;
		Global.m_client.Send<game.net.data.CtoS.CSPosterPromotionNew_0x190>
			((ushort)0x190, pkt1);
	}
	protected override void Update()
	{
		if (!CheckRefresh())
			return;
		if (data.template.type == 2)
		{
			// The end_time > Now guard keeps the uint subtraction from wrapping. For example, 3725
			// seconds left shows 01:02:05, and hours above 99 print more than two digits.
			if (data.template.end_time > TimeUtil.Now)
			{
				uint timeEllapse = data.template.end_time - TimeUtil.Now;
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
