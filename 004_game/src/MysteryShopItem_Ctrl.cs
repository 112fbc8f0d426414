/*
 * Fills one shop row from a ShopItem and keeps its countdown label current. Init must run first:
 * it loads a role-card plane under m_trsCardPlane, then picks either the item icon or that card
 * plane by treasure type, sets the currency sprite, price, buy-limit and new markers by ShopType,
 * and wires the two tooltips. Update later reads the same m_shopItem to refresh the time-limit
 * label. A buy tap goes through BuySure to whatever delegate SetDelegateBuySure stored, which gets
 * both the item and this row.
 */
using UnityEngine;
using Database;

public class MysteryShopItem_Ctrl : Base_ctrl
{

    public enum ShopType
    {
        kEventShop,
        kGoldMysteryShop,
        kMysteryShop,
        kShardShop,
        kArenaShop,
        kTournamentShop,
        kActivityShop,
        kFashionShop,
        kRecycleCoinShop,
        kContestShop,
        kGold,
        kDuel,
    };

    /// <summary>
    /// Receives the row's item together with the row itself, so the handler can act on the row that
    /// was tapped.
    /// </summary>
    public delegate void delBuySure(ShopItem _treasure, MysteryShopItem_Ctrl _ctrl);

    /// <summary>
    /// Values compared against treasure.type and cost.type further down: a card treasure swaps the
    /// icon for a role card, a gold treasure gets a custom uv rect, and the charge-gold cost type
    /// turns the charge notice back on.
    /// </summary>
    private const int kCardTreasureType = 8;
    private const int kGoldTreasureType = 63;
    private const int kChargeGoldCostType = 68;

    public RoleSelectPlane_ctrl m_roleCardCtrl;
    public UITexture m_texItemIcon;
    public UILabel m_lbItemNumber;
    public UILabel m_lbCardName;
    public UILabel m_lbName;
    public UILabel m_lbPrice;
    public UISprite m_sprBuyType;
    public ShopItem m_shopItem;
    public GameObject m_objShopItem;

	public delBuySure delegateBuySure;
    public BaseUI ui;

    public TweenResetPlay m_tweenResetPlay;

    public GameObject m_objUnsold;
    public GameObject m_objSoldOut;
    public GameObject m_objNoCard;
    public GameObject m_objBuyLimit;
    public GameObject m_objNewLabel;
    public UILabel m_lbBuyLimit;
    public GameObject m_objCondition;
    public UILabel m_lblCondition;
    public GameObject m_objBuy;
    public TooltipOpen m_tooltipOpen;
	public TooltipOpen m_tooltipCardOpen;
    public GameObject m_trsCardPlane;
    public UILabel m_lbChargeGold;

    // 原价
    public UILabel m_lbOriginalPrice;
    public UISprite m_sprOriginalBuyType;
    public UILabel m_lbOriginalChargeGold;
    public GameObject m_objLimitTime;
    public UILabel m_lbLimitTime;
    public GameObject m_objRefresh;
    public UILabel m_lblRefresh;

    /// <summary>
    /// Needs _treasure and its treasure to be non-null, since both are read before any check.
    /// m_lbPrice starts at m_mysteryShopPrice, and some shop types later overwrite it with
    /// cost.m_count.
    /// </summary>
    public void Init(BaseUI _UI, ShopItem _treasure, ShopType _shoptype, bool _isNew)
    {
        m_shopItem = _treasure;
        Treasure treasure = m_shopItem.treasure;
        m_lbName.text =  treasure.m_name;
        m_lbPrice.text = m_shopItem.m_mysteryShopPrice.ToString();
        ui = _UI;

        // The card plane is created for every item, even a non-card one; the non-card branch then
        // hides it instead of skipping creation.
        GameObject instance = ui.NGUIAddChild(m_trsCardPlane, (ui.LoadMainAsset("ui/rolecardplane") as GameObject));
        instance.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
        instance.transform.localPosition = new Vector3(-1, -3f, 0);
        m_roleCardCtrl = instance.GetComponent<RoleSelectPlane_ctrl>();


        if(m_objRefresh != null)
        {
            // A missing template or refresh_type 1 hides the refresh marker. Types 2, 3 and 4 pick
            // a text, and any other value shows the marker with its label left unchanged.
            if (m_shopItem.template == null || m_shopItem.template.refresh_type == 1)
            {
                m_objRefresh.SetActive(false);
            }
            else
            {
                m_objRefresh.SetActive(true);
                if(m_shopItem.template.refresh_type == 2)
                {
                    m_lblRefresh.text = Global.getText(1750);//每日刷新
                }
                else if(m_shopItem.template.refresh_type == 3)
                {
                    m_lblRefresh.text = Global.getText(1749);//每周刷新
                }
                else if(m_shopItem.template.refresh_type == 4)
                {
                    m_lblRefresh.text = Global.getText(1654);//每月刷新
                }
            }
        }
            

        // Hides the charge-gold labels for every shop but the fashion shop. The check on cost at
        // the end can turn them back on, so the order of these two steps matters.
        if (_shoptype != ShopType.kFashionShop)
        {
            m_lbChargeGold.gameObject.SetActive(false);
            if(m_lbOriginalChargeGold != null)
            {
                m_lbOriginalChargeGold.gameObject.SetActive(false);
            }
        }
        // A non-card item shows the plain icon with an "x" + param1 count, for example param1 5
        // gives "x5". A card item shows the role-card plane instead.
        if( treasure.type != kCardTreasureType )
        {
            m_objShopItem.SetActive(true);
            if (m_roleCardCtrl != null)
            {
                m_roleCardCtrl.gameObject.SetActive(false);
            }
            if (m_lbItemNumber != null)
            {
                m_lbItemNumber.text = ("x" + treasure.param1);
            }
            m_texItemIcon.mainTexture = ui.LoadTexture(treasure.card_icon);

            // Only gold treasures replace the texture's uv rect, using entry 2 of m_uvs; other
            // items keep the texture's existing rect.
            if (treasure.type == kGoldTreasureType)
                m_texItemIcon.uvRect = treasure.m_uvs[2];
        }
        else
        {
            m_objShopItem.SetActive(false);
            m_roleCardCtrl.gameObject.SetActive(true);
            // param0 is used as the card id. The plane is put into glance mode with its level
            // label hidden before its bottom label is set.
            Card card = new Card((uint)treasure.param0);
            card.icon = m_shopItem.getIcon(card);
            m_roleCardCtrl.Init(ui, card);
            m_roleCardCtrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kCardGlance;
            m_roleCardCtrl.m_labelLevel.gameObject.SetActive(false);
            m_roleCardCtrl.SetBottomLabel();
        }


        // The mystery shop keeps the m_mysteryShopPrice text set above. The gold mystery, event
        // and recycle-coin shops replace it with cost.m_count and take the sprite from cost.
        if (_shoptype == ShopType.kMysteryShop)
        {
            m_sprBuyType.spriteName = "daily_coin";
            m_objBuyLimit.SetActive(false);
            m_objNewLabel.SetActive(_isNew);
            m_lbBuyLimit.text = string.Empty;
        }
        else if (_shoptype == ShopType.kGoldMysteryShop)
        {
            m_sprBuyType.spriteName =  m_shopItem.cost.m_sprite;
            m_lbPrice.text = m_shopItem.cost.m_count.ToString();
            m_objBuyLimit.SetActive(false);
            m_objNewLabel.SetActive(_isNew);
            m_lbBuyLimit.text = string.Empty;
        }
        else if(_shoptype == ShopType.kEventShop)
        {
            m_sprBuyType.spriteName = m_shopItem.cost.m_sprite;
            m_lbPrice.text = m_shopItem.cost.m_count.ToString();

            // 原价
            if(m_lbOriginalPrice != null)
            {
                m_lbOriginalPrice.text = m_shopItem.m_originalPrice.ToString();
                m_sprOriginalBuyType.spriteName = m_shopItem.cost.m_sprite;   
            }

            // 限时
            if(m_objLimitTime != null)
            {
                // The marker shows whenever end_time is set, even if it has already passed. An
                // expired item shows "00:00:00" instead of a negative span.
                m_objLimitTime.SetActive(m_shopItem.end_time != 0);

                // Example: with end_time 1000 and Now 400, the int 600 is handed to the formatter.
                if(m_shopItem.end_time > TimeUtil.Now)
                {
                    m_lbLimitTime.text = TimeUtil.getFormatTimeOnlyHour((int)(m_shopItem.end_time - TimeUtil.Now));
                }
                else
                {
                    m_lbLimitTime.text = "00:00:00";
                }
            }
            
			// The event shop and the recycle-coin shop show the limit marker only for a positive
			// m_buyLimit. The shard, arena, tournament, contest, gold and duel shops test for
			// non-zero, so there a negative limit also shows it. m_lbBuyLimit text is only cleared
			// in the two mystery shops.
			if(m_shopItem.m_buyLimit > 0)
			{
				m_objBuyLimit.SetActive(true);
			} else {
				m_objBuyLimit.SetActive(false);
			}
            m_objNewLabel.SetActive(_isNew);
        }
        else if (_shoptype == ShopType.kShardShop)
        {
            m_sprBuyType.spriteName = "card_shard";
            m_objNewLabel.SetActive(_isNew);
            if (m_shopItem.m_buyLimit != 0)
            {
                m_objBuyLimit.SetActive(true);
            }
            else
            {
                m_objBuyLimit.SetActive(false);
            }
        }
		else if (_shoptype == ShopType.kArenaShop)
		{
			m_sprBuyType.spriteName = "arena_coin";
			m_objNewLabel.SetActive(_isNew);
			if (m_shopItem.m_buyLimit != 0)
			{
				m_objBuyLimit.SetActive(true);
			}
			else
			{
				m_objBuyLimit.SetActive(false);
			}
		}
		else if (_shoptype == ShopType.kTournamentShop)
		{
			m_sprBuyType.spriteName = "tournament_coin";
			m_objNewLabel.SetActive(_isNew);
			if (m_shopItem.m_buyLimit != 0)
			{
				m_objBuyLimit.SetActive(true);
			}
			else
			{
				m_objBuyLimit.SetActive(false);
			}
		}
        else if (_shoptype == ShopType.kRecycleCoinShop)
        {
            m_sprBuyType.spriteName = m_shopItem.cost.m_sprite;
            m_lbPrice.text = m_shopItem.cost.m_count.ToString();
            if (m_shopItem.m_buyLimit > 0)
            {
                m_objBuyLimit.SetActive(true);
            }
            else
            {
                m_objBuyLimit.SetActive(false);
            }
            m_objNewLabel.SetActive(_isNew);
        }
        else if (_shoptype == ShopType.kActivityShop)
        {
        }
        else if (_shoptype == ShopType.kFashionShop)
        {
            // The currency sprite comes from the fashion template's coin fields, read through
            // param0. The price label keeps m_mysteryShopPrice, and the new and buy-limit markers
            // are left as they were.
            _card_fashion fashion = Global.getTemplate("card_fashion", (uint)treasure.param0) as _card_fashion;
            Database.Treasure coin = new Treasure(fashion.coin_type, fashion.coin_param0, fashion.coin_param1);
            m_sprBuyType.spriteName = coin.m_sprite;
        }
        else if (_shoptype == ShopType.kContestShop)
        {
            m_sprBuyType.spriteName = "contest_coin";
            m_objNewLabel.SetActive(_isNew);
            if (m_shopItem.m_buyLimit != 0)
            {
                m_objBuyLimit.SetActive(true);
            }
            else
            {
                m_objBuyLimit.SetActive(false);
            }

        }
        else if (_shoptype == ShopType.kGold)
        {
            m_sprBuyType.spriteName = "gold";
            m_objNewLabel.SetActive(_isNew);
            if (m_shopItem.m_buyLimit != 0)
            {
                m_objBuyLimit.SetActive(true);
            }
            else
            {
                m_objBuyLimit.SetActive(false);
            }
        }
        else if (_shoptype == ShopType.kDuel)
        {
            m_sprBuyType.spriteName = "duel_coin";
            m_objNewLabel.SetActive(_isNew);
            if (m_shopItem.m_buyLimit != 0)
            {
                m_objBuyLimit.SetActive(true);
            }
            else
            {
                m_objBuyLimit.SetActive(false);
            }
        }
        // Exactly one tooltip gets the treasure: the item tooltip for non-cards and the card
        // tooltip for cards. The other one is set to null so it has no data.
        if (m_tooltipOpen != null)
        {
            if (treasure.type != kCardTreasureType)
            {
                m_tooltipOpen.data = treasure;
            }
            else
                m_tooltipOpen.data = null;
        }
		if (m_tooltipCardOpen != null)
        {
			if (treasure.type == kCardTreasureType)
            {
				m_tooltipCardOpen.data = treasure;
            }
            else
				m_tooltipCardOpen.data = null;
        }

        // 立即充值的商品,显示充值通知
        if (m_shopItem.cost != null && m_shopItem.cost.type == kChargeGoldCostType)
        {
            // Covers every shop type whose cost is the charge-gold type, so the notice shows in
            // the fashion shop and wherever this cost type appears.
            m_lbChargeGold.gameObject.SetActive(true);
            if (m_lbOriginalChargeGold != null)
            {
                m_lbOriginalChargeGold.gameObject.SetActive(true);
            }
        }
    }

    public void SetDelegateBuySure(delBuySure func)
    {
        delegateBuySure = func;
    }

    /// <summary>
    /// Does nothing until a delegate is set and the row holds an item with a treasure.
    /// </summary>
    public void BuySure()
    {
        if (delegateBuySure != null && m_shopItem != null && m_shopItem.treasure != null)
        {
            delegateBuySure(m_shopItem, this);
        }
    }

    /// <summary>
    /// index picks the tween group to reset and replay. Without a TweenResetPlay, nothing plays.
    /// </summary>
    public void playAnim(int index)
    {
        if(m_tweenResetPlay != null)
        {
            m_tweenResetPlay.ResetAndPlayForward(index);
        }
    }

    /// <summary>
    /// Nothing updates while CheckRefresh returns false. An end_time of 0 means no time limit, so
    /// the label is then left alone.
    /// </summary>
    protected override void Update()
    {  
        if (!CheckRefresh())
            return;

        if (m_objLimitTime != null && m_shopItem.end_time > 0)
        {           
            if (m_shopItem.end_time > TimeUtil.Now)
            {
                m_lbLimitTime.text = TimeUtil.getFormatTimeOnlyHour((int)(m_shopItem.end_time - TimeUtil.Now));
            }
            else
            {
                m_lbLimitTime.text = "00:00:00";
            }
        }
    }
}
