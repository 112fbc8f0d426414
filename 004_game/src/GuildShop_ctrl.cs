/*
 * Builds the guild shop as pages of eight items that scroll horizontally, and buys items through a
 * cost prompt and a SHOP_BUY command. Init registers ShowArrows as the static arrow callback,
 * builds the items once, and then has InitInfo refresh each item's limit, sold state and lock. Buy
 * remembers the item row. BuyShopItemEnd updates that row after a purchase, so it needs Buy to
 * have run first.
 */
using UnityEngine;

public class GuildShop_ctrl : Base_ctrl {
    private GuildUI ui;
    private Database.Guild guild;

    public GameObject objArrows;
    public GameObject objLeftArrow;
    public GameObject objRightArrow;
    public UICenterOnChildShardShopEvent centerOnChild;
    public UIScrollView scrollview;

    private MysteryShopItem_Ctrl item_ctrl;
    private System.Collections.Generic.List<NoShopSignView_Ctrl> shopsign_ctrls = new System.Collections.Generic.List<NoShopSignView_Ctrl>();
    private System.Collections.Generic.Dictionary<uint, MysteryShopItem_Ctrl> shop_items = new System.Collections.Generic.Dictionary<uint, MysteryShopItem_Ctrl>();

    public void Init(GuildUI _ui, Database.Guild _guild)
    {
        ui = _ui;
        guild = _guild;

        UICenterOnChildShardShopEvent.delegateShowArrows = new UICenterOnChildShardShopEvent.showArrowsDelgate(ShowArrows);

        InitItems();
        InitInfo();
    }

    public void InitInfo()
    {
        // An item is locked while its template weight exceeds the level of tech entry 6; a weight
        // of 3 against level 2 shows the condition and hides the buy button.
        Database.GuildTech techshop = Database.Guild.techs[6];

        foreach(MysteryShopItem_Ctrl _ctrl in shop_items.Values) {
            if(_ctrl.m_shopItem.m_buyLimit > 0) {
                _ctrl.m_objBuyLimit.SetActive(true);
                _ctrl.m_lbBuyLimit.text = Global.formatText(1371, _ctrl.m_shopItem.m_buyLimit);
                _ctrl.m_tweenResetPlay.ResetAllTweenToBeginning();
            }
            // The got flag switches between the sold-out and unsold views.
            _ctrl.m_objSoldOut.SetActive(_ctrl.m_shopItem.got);
            _ctrl.m_objUnsold.SetActive(!_ctrl.m_shopItem.got);
            if(_ctrl.m_shopItem.template.weight > techshop.level) {
                _ctrl.m_objCondition.SetActive(true);
                _ctrl.m_lblCondition.text = Global.formatText(1635, _ctrl.m_shopItem.template.weight);
                _ctrl.m_objBuy.SetActive(false);
            } else {
                _ctrl.m_objCondition.SetActive(false);
                _ctrl.m_objBuy.SetActive(true);
            }
        }
    }

    void InitItems()
    {
        // Items are built only once; later Init calls just refresh them through InitInfo.
        if (shop_items.Count > 0) {
            return;
        }
        NoShopSignView_Ctrl _shopsign_ctrl = null;
        System.Collections.Generic.List<Database.ShopItem> items = Database.Guild.shop_items;
        int i = 0;
        foreach(Database.ShopItem item in items) {
            // Every eighth item opens a new page, so items 0, 8 and 16 start pages 1, 2 and 3.
            if(i % 8 == 0) {
                if(i == 0 || i >= 8) {
                    int index = i / 8 + 1;
                    GameObject shopsign = ui.NGUIAddChild(scrollview.gameObject, BaseAsset.LoadAsset(ui.basebundle, "shop_sign") as GameObject);
                    // Pages sit 780 apart starting at 380, so page 3 is at x = 380 + 2*780 = 1940.
                    shopsign.transform.localPosition = new Vector3(380 + (index - 1) * 780, 0, 0);
                    NoShopSignView_Ctrl _ctrl = shopsign.GetComponent<NoShopSignView_Ctrl>();
                    if(_ctrl != null) {
                        _shopsign_ctrl = _ctrl;
                        shopsign_ctrls.Add(_ctrl);
                    }
                }
            }
            // Each item goes into the grid of the most recently created page.
            GameObject shopitem = ui.NGUIAddChild(_shopsign_ctrl.m_grid.gameObject, ui.LoadMainAsset("ui/shopitem") as GameObject);
            MysteryShopItem_Ctrl shopitem_ctrl = shopitem.GetComponent<MysteryShopItem_Ctrl>();
            shopitem_ctrl.Init(ui, item, MysteryShopItem_Ctrl.ShopType.kEventShop, false);
            shopitem_ctrl.SetDelegateBuySure(Buy);
            shop_items[item.id] = shopitem_ctrl;
            i++;
        }
        foreach(NoShopSignView_Ctrl _ctrl in shopsign_ctrls) {
            _ctrl.m_grid.Reposition();
        }
        centerOnChild.CollectChild();
        // The arrows appear only when there is more than one page.
        objArrows.SetActive(centerOnChild.list.Count > 1);
        scrollview.ResetPosition();
    }

    public void LeftMove()
    {
        centerOnChild.LeftMove();
        // After moving, the left arrow hides at the first page and the right arrow is shown again.
        if(centerOnChild.m_centerIndex == 0) {
            objLeftArrow.SetActive(false);
        }
        objRightArrow.SetActive(true);
    }

    public void RightMove()
    {
        centerOnChild.RightMove();
        // This mirrors LeftMove: the right arrow hides on the last page and the left arrow is
        // shown again.
        if(centerOnChild.m_centerIndex == centerOnChild.list.Count - 1) {
            objRightArrow.SetActive(false);
        }
        objLeftArrow.SetActive(true);
    }

    public void ShowArrows(int index)
    {
        // With no pages both arrows hide; otherwise each arrow hides only at its own end.
        if (centerOnChild.list.Count == 0) {
            objLeftArrow.SetActive(false);
            objRightArrow.SetActive(false);
        } else {
            if(index < centerOnChild.list.Count) {
                objLeftArrow.SetActive(true);
            }
            if(index >= 0) {
                objRightArrow.SetActive(true);
            }
            if(index == 0) {
                objLeftArrow.gameObject.SetActive(false);
            }
            if(index == centerOnChild.list.Count - 1) {
                objRightArrow.SetActive(false);
            }
        }
    }

    private void Buy(Database.ShopItem item, MysteryShopItem_Ctrl _ctrl)
    {
        item_ctrl = _ctrl;
        // The item id rides along as arg so that BuyOK can name the item in the command.
        BaseUI.ConsumeTip(item.cost.type, item.cost.param0, item.cost.param1, BuyOK, 1260, item.id);
    }

    void BuyOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        // arg is the boxed uint passed by Buy, so this cast matches.
        uint id = (uint)arg;
        if (bOK)
        {
            center.GuildCommand data = new center.GuildCommand();
            data.consume_type = consumeType;
            data.consume_param0 = consumeParam0;
            data.consume_param1 = consumeCount;
            data.shop_item_id = id;
            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.SHOP_BUY, data);
        }
    }

    public void BuyShopItemEnd()
    {
        // Shows the remaining limit of the last bought row; when it reaches 0, the row plays
        // animation 1 and hides the limit display.
        item_ctrl.m_lbBuyLimit.text = Global.formatText(1371, item_ctrl.m_shopItem.m_buyLimit);
        if (item_ctrl.m_shopItem.m_buyLimit == 0)
        {
            item_ctrl.playAnim(1);
            item_ctrl.m_objBuyLimit.SetActive(false);
        }
    }
}
