/*
 * Runs two variants of the mystery shop screen on one UI object, one paid in daily coin and one in
 * gold. m_mysteryShopBuyType picks the prefab, the request opcodes and the item layout. Opening
 * the shop loads the bundles. Show then either asks the server to refresh or enter the shop, or
 * goes straight to loading item icons; once they load, AssetAllLoaded rebuilds the item grid and
 * the animation methods call Visible2. Buying and refreshing go through a confirmation box whose
 * callback sends the request, and the reply handlers rebuild the grid or open the bonus screen.
 * Gold requests share the sended flag, so one is outstanding at a time.
 */
using UnityEngine;
using System.Collections.Generic;

public class MysteryShopUI : BaseUI
{
    /// <summary>
    /// Selects which shop variant Show, Update, BuyItem and AssetAllLoaded serve.
    /// </summary>
    public enum MysteryShopBuyType
    {
        kDailyCoin = 0,
        kGold,
    }

    /// <summary>
    /// Controller of the variant now open; it points at m_DailyCoinMysteryCtrl or
    /// m_goldMysteryCtrl, each created on first open and reused later.
    /// </summary>
    public MysteryShop_Ctrl m_mysteryCtrl;
    public MysteryShop_Ctrl m_DailyCoinMysteryCtrl;
    public MysteryShop_Ctrl m_goldMysteryCtrl;
    public MysteryShopBuyType m_mysteryShopBuyType = MysteryShopBuyType.kDailyCoin;
    /// <summary>
    /// Money a manual daily refresh pays when no refresh item is held; the gold refresh prompt at
    /// level 40 or more also checks the player's money against it.
    /// </summary>
    public uint forceRefreshMoney = 100000;
    /// <summary>
    /// Item whose purchase was sent; the reply handlers and BuyTreasureSure read it, and
    /// BuyTreasureSure clears it.
    /// </summary>
    public MysteryShopItem_Ctrl m_currentBuyItem;
    /// <summary>
    /// When true, the next animation pass plays the shine animation on items or gold backgrounds.
    /// </summary>
    public bool m_isShineItem = false;
    /// <summary>
    /// Arms the timed refresh in Update; it is cleared when that refresh fires and re-armed by the
    /// gold enter and refresh replies.
    /// </summary>
    public bool m_isUpdateMessage = true;
    /// <summary>
    /// Set once item icons are queued; AssetAllLoaded builds the grid, and the animation methods
    /// call Visible2, only when it is true.
    /// </summary>
    public bool m_isStoCFinish = false;
    /// <summary>
    /// Passed to each item's Init; set from the refresh or enter reply.
    /// </summary>
    public bool m_isShowNew = false;
    /// <summary>
    /// Tells sc_refresh_mysteryShop_0x218 whether the refresh came from Show, so items are added at
    /// once instead of after a delay.
    /// </summary>
    public bool m_isFromShow = false;
    /// <summary>
    /// Marks the first gold grid build after Show, which skips the delay before rebuilding; Show
    /// resets it.
    /// </summary>
    public bool is_bFirst = true;

    /// <summary>
    /// Item and control chosen in BuyItem, held for the confirmation callback and cleared once the
    /// buy request is built.
    /// </summary>
    Database.ShopItem currentShopItem;
    MysteryShopItem_Ctrl currentCtrl;
    /// <summary>
    /// Treasure id of the bought item, held while its id is set to 0 for the bonus screen and
    /// restored by BuyTreasureSure.
    /// </summary>
    uint saveId = 0;

    /// <summary>
    /// The type is stored before Reloading because Show branches on it.
    /// </summary>
    public void MyLoading(MysteryShopBuyType shopType)
    {
        m_mysteryShopBuyType = shopType;

        Reloading ();
    }

    public override void Reloading ()
    {
        this.ui_name = "mysteryshop";
        AddAsset ("ui/mysteryshopui");
        AddAsset ("ui/shopitem");
        AddAsset ("ui/rolecardplane");

        VisibleLoadScreenAndLoading ();
        Logger.Log ("MysteryShop Reloading");
    }

    protected override void Show ()
    {
        Logger.Log ("MysteryShop Show start");
        this.basebundle = BaseAsset.was.GetAsset ("ui/mysteryshopui");
        if (m_mysteryShopBuyType == MysteryShopBuyType.kDailyCoin)
        {
            if (m_DailyCoinMysteryCtrl == null)
            {
                // First open of this variant: instantiate the prefab under the UI root and cache
                // its controller so later opens skip this.
                GameObject t = NGUIAddChild (GameObject.Find ("UI Root"),  BaseAsset.LoadAsset(this.basebundle, "mysteryShopUI") as GameObject);
                this.basectrl = this.m_mysteryCtrl = m_DailyCoinMysteryCtrl = t.GetComponent<MysteryShop_Ctrl>();
            }
            this.basectrl = this.m_mysteryCtrl = m_DailyCoinMysteryCtrl;
            // Hidden here; the item path later ends in Visible2.
            this.basectrl.Hide ();
            this.m_mysteryCtrl.Init (this);
            this.m_mysteryCtrl.SetDelegateForceRefresh (dailyCoinMysteryShopForceRefresh);
        }
        else if(m_mysteryShopBuyType == MysteryShopBuyType.kGold)
        {
            if(m_goldMysteryCtrl == null)
            {
                GameObject t = NGUIAddChild (GameObject.Find ("UI Root"), BaseAsset.LoadAsset (this.basebundle, "goldMysteryShopUI") as GameObject);
                this.basectrl = this.m_mysteryCtrl = m_goldMysteryCtrl = t.GetComponent<MysteryShop_Ctrl>(); 
            }
            this.basectrl = this.m_mysteryCtrl = m_goldMysteryCtrl;
            this.basectrl.Hide ();
            this.m_mysteryCtrl.Init (this);
            this.m_mysteryCtrl.SetDelegateForceRefresh (goldMysteryShopForceRefresh);
        }

        m_isShineItem = false;
        m_isStoCFinish = false;
        m_isUpdateMessage = true;
        m_mysteryCtrl.PlayAnim (2);

        if (this.m_mysteryShopBuyType == MysteryShopBuyType.kDailyCoin)
        {
            // Daily stock is stale when the clock is 3600 or more past the stored refresh time, or
            // when no items are held. The server is then asked for a refresh marked as coming from
            // Show, and Update's timed refresh is disarmed so it does not send a second one.
            if (TimeUtil.Now >= Global.character_.mystery_shop_refresh_time + 3600 || Global.mystery_shop_items.Count == 0)
            {
                this.m_isFromShow = true;
                Logger.Log ("MysteryShop Show 1");
                cs_refresh_mysteryShop_0x218 (false, true);
                m_isUpdateMessage = false;
            }
            else
            {
                this.m_isFromShow = false;
                Logger.Log ("MysteryShop Show 2");
                this.m_isShowNew = false;
                // Stock is current, so icons are queued now; this sets m_isStoCFinish, which leads
                // to Visible2 below.
                AddTexMysteryShopItemSub ();
            }
        }
        else if (m_mysteryShopBuyType == MysteryShopBuyType.kGold)
        {
            // Gold always asks the server on entry; the reply re-arms m_isUpdateMessage and queues
            // icons, and is_bFirst makes the first grid build immediate.
            is_bFirst = true;
            m_isUpdateMessage = false;
            cs_gold_mystery_shop_enter_0x711 ();
        }

        m_mysteryCtrl.RealInit ();

        // True when icons were queued above, as on the daily path with current stock; otherwise
        // the reply handlers reach Visible2 later through the animation methods.
        if (this.m_isStoCFinish)
        {
            this.Visible2 ();
        }
    }

    public override void Visible ()
    {
        Logger.Log ("MysteryShop visible");
        base.Visible ();
        // The top controller from UIManager is hidden each time this screen becomes visible.
        UIManager.getTopCtrl ().Hide ();
    }

    /// <summary>
    /// Queues every daily item icon as a sub-load and marks the data as arrived; AssetAllLoaded
    /// then builds the grid.
    /// </summary>
    public void AddTexMysteryShopItemSub()
    {
        foreach (Database.ShopItem si in Global.mystery_shop_items.Values) {
            AddAssetSub (si.treasure.m_icon);
        }
        
        this.m_isStoCFinish = true;
        StartLoadingSub ();
    }

    public void AddTexGoldMysteryShopItemSub()
    {
        foreach (Database.ShopItem si in Global.gold_mystery_shop_items.Values) {
            // Card treasures build a Card from param0 and ask the shop item for its icon; other
            // treasures use their own icon name.
            if(si.treasure.type == (uint)Global.TreasureType.card)
            {
                Database.Card card = new Database.Card((uint)si.treasure.param0);
                string assetName = si.getIcon(card);
                AddAssetSub (assetName);
            }
            else
            {
                AddAssetSub (si.treasure.m_icon);
            }
        }

        this.m_isStoCFinish = true;
        StartLoadingSub ();
    }

    /// <summary>
    /// Rebuilds the daily grid from Global.mystery_shop_items. Old item objects are destroyed with
    /// DestroyImmediate so the Reposition below lays out only the new children. Each new item is
    /// wired to BuyItem, and its sold-out or unsold marker is set from got.
    /// </summary>
    public void AddMysteryShopUI()
    {
        foreach (MysteryShopItem_Ctrl ctrl in this.m_mysteryCtrl.m_dictItem.Values) {
            GameObject.DestroyImmediate (ctrl.gameObject);
        }

        this.m_mysteryCtrl.m_dictItem.Clear ();
        foreach (KeyValuePair<uint, Database.ShopItem> item in Global.mystery_shop_items) {
            GameObject t = NGUIAddChild (this.m_mysteryCtrl.m_itemGrid.gameObject, LoadMainAsset ("ui/shopitem") as GameObject);
            MysteryShopItem_Ctrl ctrl = t.GetComponent<MysteryShopItem_Ctrl> ();
            ctrl.Init (this, item.Value, MysteryShopItem_Ctrl.ShopType.kMysteryShop, m_isShowNew);
            ctrl.SetDelegateBuySure (BuyItem);
            ctrl.m_objSoldOut.SetActive (item.Value.got);
            ctrl.m_objUnsold.SetActive (!item.Value.got);
            this.m_mysteryCtrl.m_dictItem.Add (item.Key, ctrl);
        }

        this.m_mysteryCtrl.m_itemGrid.Reposition ();
        // Deferred via Invoke rather than called directly; PlayRefreshItemAnim shines the items if
        // asked and calls Visible2.
        this.Invoke ("PlayRefreshItemAnim", 0);
    }

    /// <summary>
    /// Later gold refresh: the shine plays on the current backgrounds and the grid is rebuilt 1.3
    /// seconds later; Return cancels the pending rebuild.
    /// </summary>
    public void PlayGoldMysteryShopRefreshAnim()
    {
        this.Invoke ("PlayRefreshItemAnim2", 0);
        this.Invoke ("AddGoldMysteryShopItem", 1.3f);
    }

    /// <summary>
    /// First gold build after Show: same steps with no delay before the rebuild.
    /// </summary>
    public void FirstPlayGoldMysteryShopRefreshAnim()
    {
        this.Invoke ("PlayRefreshItemAnim2", 0);
        this.Invoke ("AddGoldMysteryShopItem", 0);
    }

    /// <summary>
    /// Only the background objects are destroyed here; the item controls were parented under their
    /// item bars, and m_dictItem is just cleared. Each entry gets a background from the shop bundle
    /// and a shop item under its item bar, both stored under the item's key.
    /// </summary>
    public void AddGoldMysteryShopItem()
    {
        foreach (GoldMysteryShopItemBG_Ctrl ctrl in this.m_mysteryCtrl.m_dictBGItem.Values) {
            GameObject.DestroyImmediate (ctrl.gameObject);
        }

        this.m_mysteryCtrl.m_dictBGItem.Clear ();
        this.m_mysteryCtrl.m_dictItem.Clear ();
        foreach (KeyValuePair<uint, Database.ShopItem> item in Global.gold_mystery_shop_items) {
            GameObject bg = NGUIAddChild (this.m_mysteryCtrl.m_itemGrid.gameObject,  BaseAsset.LoadAsset(this.basebundle, "goldMysteryShopItemBG") as GameObject);
            GoldMysteryShopItemBG_Ctrl bgCtrl = bg.GetComponent<GoldMysteryShopItemBG_Ctrl>();
            this.m_mysteryCtrl.m_dictBGItem.Add (item.Key, bgCtrl);

            GameObject t = NGUIAddChild (bgCtrl.m_objItemBar, LoadMainAsset ("ui/shopitem") as GameObject);
            MysteryShopItem_Ctrl ctrl = t.GetComponent<MysteryShopItem_Ctrl> ();
            ctrl.Init (this, item.Value, MysteryShopItem_Ctrl.ShopType.kGoldMysteryShop, m_isShowNew);
            ctrl.SetDelegateBuySure (BuyItem);
            ctrl.m_objSoldOut.SetActive (item.Value.got);
            ctrl.m_objUnsold.SetActive (!item.Value.got);
            this.m_mysteryCtrl.m_dictItem.Add (item.Key, ctrl);
        }
        
        this.m_mysteryCtrl.m_itemGrid.Reposition ();
        // Plays the disappear tween on the new backgrounds when shining, then calls Visible2.
        this.Invoke ("PlayRefreshItemAnim3", 0);
    }

    public void PlayRefreshItemAnim()
    {
        if (m_isShineItem)
        {
            foreach(MysteryShopItem_Ctrl ctrl in this.m_mysteryCtrl.m_dictItem.Values)
            {
                ctrl.playAnim (3);
            }
        }

        if (m_isStoCFinish) {
            this.Visible2 ();
        }
    }

    /// <summary>
    /// Sets each gold background's tween group to the shine animation and replays it from the
    /// start.
    /// </summary>
    public void PlayRefreshItemAnim2()
    {
        if (m_isShineItem)
        {
            foreach(GoldMysteryShopItemBG_Ctrl ctrl in this.m_mysteryCtrl.m_dictBGItem.Values)
            {
                ctrl.m_tweenResetPlay.m_TweenGroup = (int)GoldMysteryShopItemBG_Ctrl.TweenGroup.kShineBGAnim;
                ctrl.m_tweenResetPlay.ResetAndPlayForward ();
            }
        }
        
        if (m_isStoCFinish) {
            this.Visible2 ();
        }
    }

    public void PlayRefreshItemAnim3()
    {
        if (m_isShineItem)
        {
            foreach(GoldMysteryShopItemBG_Ctrl ctrl in this.m_mysteryCtrl.m_dictBGItem.Values)
            {
                ctrl.m_tweenResetPlay.m_TweenGroup = (int)GoldMysteryShopItemBG_Ctrl.TweenGroup.kDisAppearBGAnim;
                ctrl.m_tweenResetPlay.ResetAndPlayForward ();
            }
        }
        
        if (m_isStoCFinish) {
            this.Visible2 ();
        }
    }

    /// <summary>
    /// Runs after queued sub-loads finish; nothing is built without m_isStoCFinish. Example: gold
    /// entry with is_bFirst true rebuilds at once and clears is_bFirst, so a later refresh during
    /// the same visit waits 1.3 seconds.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if(this.m_isStoCFinish)
        {
            if (m_mysteryShopBuyType == MysteryShopBuyType.kDailyCoin)
            {
                AddMysteryShopUI ();
            }
            else if(m_mysteryShopBuyType == MysteryShopBuyType.kGold)
            {
                if (is_bFirst)
                {
                    FirstPlayGoldMysteryShopRefreshAnim ();
                }
                else
                {
                    PlayGoldMysteryShopRefreshAnim ();
                }
                is_bFirst = false;
            }
        }
    }

    /// <summary>
    /// Stores the item and control for the confirmation callback and checks the price against the
    /// player's holdings. It then opens either a choice box whose yes runs the purchase or a
    /// failure notice. Daily items are priced in coin by m_mysteryShopPrice; gold items by their
    /// cost treasure's type and params.
    /// </summary>
    public void BuyItem(Database.ShopItem shopItem, MysteryShopItem_Ctrl ctrl)
    {
        currentShopItem = shopItem;
        currentCtrl = ctrl;
        if (this.m_mysteryShopBuyType == MysteryShopBuyType.kDailyCoin)
        {
            if (Global.character_.checkBonus((byte)Global.BonusType.COIN, 0, shopItem.m_mysteryShopPrice))
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(531, currentShopItem.m_mysteryShopPrice.ToString(), currentShopItem.treasure.m_name), this.RealBuyItem);
            }
            else
            {
                Global.PlaySystemSound("general", "fail");
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(85), null);
            }
        }
        else if(m_mysteryShopBuyType == MysteryShopBuyType.kGold)
        {
            if (Global.character_.checkBonus (shopItem.cost.type, shopItem.cost.param0, shopItem.cost.param1)) {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(799, shopItem.cost.m_count.ToString(), shopItem.cost.m_name, shopItem.treasure.m_name), this.goldMyateryShopBuyItemSure);
            }
            else {
                Global.PlaySystemSound("general", "fail");
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708), null);
            }
        }
    }

    bool sended = false;
    /// <summary>
    /// Builds the daily purchase packet from the stored item, makes its control the pending buy and
    /// hides its new label before sending; the stored fields are then cleared.
    /// </summary>
    public void RealBuyItem(bool bOk, object arg)
    {
        if (!bOk)
        {
            return;
        }

        game.net.data.CtoS.CSBuyMysteryShopItem_0x219 packet = new game.net.data.CtoS.CSBuyMysteryShopItem_0x219 ();
        Database.Treasure treasure = this.currentShopItem.treasure;
        packet.treasure_type = (uint)treasure.type;
        packet.param0 = treasure.param0;
        packet.count = treasure.param1;
        packet.price = this.currentShopItem.m_mysteryShopPrice;
        packet.treasure_id = treasure.id;

        this.m_currentBuyItem = currentCtrl;
        this.m_currentBuyItem.m_objNewLabel.SetActive (false);
        Global.m_client.Send<game.net.data.CtoS.CSBuyMysteryShopItem_0x219> ((ushort)(0x219), packet, sc_buy_mysteryshop_item_0x219);

        currentShopItem = null;
        currentCtrl = null;
    }

    public void goldMyateryShopBuyItemSure(bool bOk, object arg)
    {
        if (bOk) {
            cs_gold_mystery_shop_buy_0x713 ();
        }
    }


    /// <summary>
    /// Reply to a daily purchase: the bought treasure's id is saved and set to 0, and its new-card
    /// flags are taken from the reply. The treasure is then shown on the bonus screen, which is
    /// given BuyTreasureSure as its callback.
    /// </summary>
    public void sc_buy_mysteryshop_item_0x219(object pktObj, object arg)
    {
        if (pktObj == null)
            return;

        game.net.data.StoC.SCBuyMysteryShopItem_0x219 kGu = pktObj as game.net.data.StoC.SCBuyMysteryShopItem_0x219;

        LeanList<Database.Treasure> list = new LeanList<Database.Treasure> ();
        saveId = this.m_currentBuyItem.m_shopItem.treasure.id;
        this.m_currentBuyItem.m_shopItem.treasure.id = 0;
        this.m_currentBuyItem.m_shopItem.m_isnew = kGu.is_newcard;
        this.m_currentBuyItem.m_shopItem.treasure.m_isnew = kGu.is_newcard;

        list.Add (this.m_currentBuyItem.m_shopItem.treasure);
        UIManager.getUI<GetBonusUI>().MyLoading(list, false, BuyTreasureSure);
    }

    public void ShowBonusUI(GameObject obj)
    {

    }

    /// <summary>
    /// Bonus screen callback: restores the saved id, plays the item's anim 1, reinitialises the
    /// shop control and drops the pending item.
    /// </summary>
    public void BuyTreasureSure()
    {
        this.m_currentBuyItem.m_shopItem.treasure.id = saveId;
        this.m_currentBuyItem.playAnim (1);
        this.m_mysteryCtrl.RealInit ();
        m_currentBuyItem = null;
    }

    /// <summary>
    /// A manual refresh uses a refresh item when checkBonus finds one, otherwise it pays
    /// forceRefreshMoney; an automatic refresh pays nothing. isFirst records whether the reply
    /// should add items at once.
    /// </summary>
    public void cs_refresh_mysteryShop_0x218(bool isManual, bool isFirst)
    {
        game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218 packet = new game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218 ();
        if (isManual)
        {
            if (Global.character_.checkBonus ((byte)Global.BonusType.MYSTERY_SHOP_REFRESH, 0, 1))
            {
                // 使用
                packet.is_refresh_item = true;
                packet.money = 0;
            }
            else
            {
                packet.is_refresh_item = false;
                packet.money = forceRefreshMoney;
            }
        }
        else
        {
            // 不使用
            packet.is_refresh_item = false;
            packet.money = 0;
            // Only the automatic request carries the client time.
            packet.time_now = TimeUtil.Now;
        }
        packet.is_manual = isManual;
        if (isFirst)
        {
            m_isFromShow = true;
        }
        else
        {
            m_isFromShow = false;
        }

        Global.m_client.Send<game.net.data.CtoS.CSPlayerRefreshMysteryShop_0x218> ((ushort)(0x218), packet, sc_refresh_mysteryShop_0x218);
    }

    /// <summary>
    /// On a null reply only the loading screen is hidden. Result 1 reinitialises and animates the
    /// shop, takes the new flag and adds items: at once when the refresh came from Show, 2 seconds
    /// later otherwise. Result 2 shows a choice box with no callback.
    /// </summary>
    public void sc_refresh_mysteryShop_0x218(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            BaseAsset.lds.Hide ();
            return;
        }
        game.net.data.StoC.SCPlayerRefreshMysteryShop_0x218 packet = pktObj as game.net.data.StoC.SCPlayerRefreshMysteryShop_0x218;
        if (packet.result == 1)
        {
            m_mysteryCtrl.RealInit ();
            m_mysteryCtrl.PlayAnim (3);
            this.m_isShowNew = packet.is_new;
            Global.PlaySystemSound ("mysteryshop", "mystery_shop_refresh");
            Logger.Log ("MysteryShop refresh");
            if(this.m_isFromShow)
            {
                RefreshFinshAddItem ();
            }
            else
            {
                // Return cancels this pending call.
                this.Invoke ("RefreshFinshAddItem", 2);
            }
        }
        else if (packet.result == 2)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(472), null);
        }
    }

    /// <summary>
    /// Chooses the prompt by priority: free refreshes left, then a refresh item, then level 40 or
    /// more for a paid refresh; below that only a notice is shown. Every choice box leads to
    /// delMessageBox, a manual refresh.
    /// </summary>
    public void dailyCoinMysteryShopForceRefresh()
    {
        if (Global.character_.mystery_shop_refresh_count > 0)
        {
            BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kChoice, Global.getText (90), this.delMessageBox);
        }
        else if (Global.character_.checkBonus ((byte)Global.BonusType.MYSTERY_SHOP_REFRESH, 0, 1))
        {
            BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kChoice, Global.getText (87), this.delMessageBox);
        }
        else if (Global.character_.level >= 40)
        {
            BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kChoice, Global.getText (88), this.delMessageBox);
        }
        else
        {
            BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kInform, Global.getText (89), null);
        }
    }

    /// <summary>
    /// Same order as the daily prompt, but the paid branch first checks that money covers
    /// forceRefreshMoney. Example: count 0, no item, level 45 and less money than the default
    /// 100000 shows notice text 27 instead.
    /// </summary>
    public void goldMysteryShopForceRefresh()
    {
        if (Global.character_.gold_mystery_shop_refresh_count > 0)
        {
            BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kChoice, Global.getText (90), this.delGoldMysteryShopForceRefreshSure);
        }
        else if (Global.character_.checkBonus ((byte)Global.BonusType.MYSTERY_SHOP_REFRESH, 0, 1))
        {
            BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kChoice, Global.getText (87), this.delGoldMysteryShopForceRefreshSure);
        }
        else if (Global.character_.level >= 40)
        {
            if(Global.character_.checkBonus("money", 0, (int)forceRefreshMoney))
            {
                BaseUI.GetMessageBox ().set (MessageBox_ctrl.InfoType.kChoice, Global.getText (88), this.delGoldMysteryShopForceRefreshSure);
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(27), null);
            }
        }
        else
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(89), null);
        }
    }

    public void delMessageBox(bool bOK, object arg)
    {
        if (bOK)
        {
            cs_refresh_mysteryShop_0x218 (true, false);
        }
    }

    public void delGoldMysteryShopForceRefreshSure(bool bOK, object arg)
    {
        if (bOK)
        {
            cs_gold_mystery_shop_refresh_0x712 (false);
        }
    }

    /// <summary>
    /// Confirmation callback that sends a non-manual daily refresh.
    /// </summary>
    public void delMessageBoxTwo(bool bOK, object arg)
    {
        if (bOK)
        {
            cs_refresh_mysteryShop_0x218 (false, false);
        }
    }

	/// <summary>
	/// When the stored refresh time plus 3600 is reached and the flag is armed, one automatic
	/// refresh is sent and the flag is disarmed, so the request is not repeated on later calls.
	/// </summary>
	public void Update()
    {
        if (this.m_mysteryShopBuyType == MysteryShopBuyType.kDailyCoin)
        {
            if (TimeUtil.Now >= Global.character_.mystery_shop_refresh_time + 3600 && m_isUpdateMessage)
            {
                m_isUpdateMessage = false;
                cs_refresh_mysteryShop_0x218 (false, false);
            }
        }
        else if(m_mysteryShopBuyType == MysteryShopBuyType.kGold)
        {
            if (TimeUtil.Now >= Global.character_.gold_mystery_shop_refresh_time + 3600 && m_isUpdateMessage) {
                m_isUpdateMessage = false;
                cs_gold_mystery_shop_refresh_0x712 (true);
            }
        }
    }

    /// <summary>
    /// Queues daily icons, whose load ends in AssetAllLoaded and AddMysteryShopUI, then turns on
    /// the shine animation.
    /// </summary>
    public void RefreshFinshAddItem()
    {
        AddTexMysteryShopItemSub ();
        this.m_isShineItem = true;
        Logger.Log ("MysteryShop RefreshFinshAddItem");
    }

    public void cs_gold_mystery_shop_enter_0x711()
    {
        // Skipped while another gold request is pending; each gold reply handler clears sended,
        // even when the reply is null.
        if (!sended) {
            sended = true;
            game.net.data.CtoS.CSGoldMysteryShopEnter_0x711 packet = new game.net.data.CtoS.CSGoldMysteryShopEnter_0x711 ();
            Global.m_client.Send<game.net.data.CtoS.CSGoldMysteryShopEnter_0x711> ((ushort)(0x711), packet, sc_gold_mystery_shop_enter_0x711);
        }
    }

    public void sc_gold_mystery_shop_enter_0x711(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
        {
            return;
        }

        game.net.data.StoC.SCGoldMysteryShopEnter_0x711 packet = pktObj as game.net.data.StoC.SCGoldMysteryShopEnter_0x711;
        // Result 1 re-arms the timed refresh; a refreshed stock also turns on shine and new labels
        // before the icons are queued.
        if (packet.result == 1)
        {
            m_mysteryCtrl.RealInit ();
            Global.PlaySystemSound ("mysteryshop", "mystery_shop_refresh");
            this.m_isUpdateMessage = true;
            if (packet.is_refreshed)
            {
                this.m_isShineItem = true;
                this.m_isShowNew = true;
            }
            else
            {
                this.m_isShowNew = false;
            }
            AddTexGoldMysteryShopItemSub ();
        }
    }

    /// <summary>
    /// An automatic refresh spends nothing. A manual one is free while free refreshes remain,
    /// otherwise it uses a refresh item if mystery_shop_refresh_item is positive, and otherwise
    /// money.
    /// </summary>
    public void cs_gold_mystery_shop_refresh_0x712(bool isAuto)
    {
        if (!sended) {
            sended = true;
            game.net.data.CtoS.CSGoldMysteryShopRefresh_0x712 packet = new game.net.data.CtoS.CSGoldMysteryShopRefresh_0x712 ();
            if(isAuto)
            {
                // 自动刷新
                packet.is_auto = true;
                packet.use_refresh_item = false;
                packet.use_money = false;
            }
            else
            {
                // 手动刷新
                packet.is_auto = false;
                if(Global.character_.gold_mystery_shop_refresh_count > 0)
                {
                    // 免费刷新
                    packet.use_money = packet.use_refresh_item = false;
                }
                else if(Global.character_.mystery_shop_refresh_item > 0)
                {
                    // 道具
                    packet.use_refresh_item = true;
                    packet.use_money = false;
                }
                else
                {
                    // 元宝
                    packet.use_refresh_item = false;
                    packet.use_money = true;
                }
            }

            Global.m_client.Send<game.net.data.CtoS.CSGoldMysteryShopRefresh_0x712> ((ushort)(0x712), packet, sc_gold_mystery_shop_refresh_0x712);
        }
    }

    public void sc_gold_mystery_shop_refresh_0x712(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
        {
            return;
        }
        
        game.net.data.StoC.SCGoldMysteryShopRefresh_0x712 packet = pktObj as game.net.data.StoC.SCGoldMysteryShopRefresh_0x712;
        // A successful gold refresh shines the items and marks them new, then requeues icons,
        // which leads to the delayed rebuild in AssetAllLoaded.
        if (packet.result == 1)
        {
            m_mysteryCtrl.RealInit();
            Global.PlaySystemSound ("mysteryshop", "mystery_shop_refresh");
            this.m_isUpdateMessage = true;
            this.m_isShineItem = true;
            this.m_isShowNew = true;
            AddTexGoldMysteryShopItemSub ();
        }
    }

    /// <summary>
    /// Builds the gold purchase from the stored item's treasure and cost. If a gold request is
    /// pending, the call does nothing and the stored item is kept. The item id is also passed as
    /// the callback argument.
    /// </summary>
    public void cs_gold_mystery_shop_buy_0x713()
    {
        if (!sended) {
            sended = true;
            game.net.data.CtoS.CSGoldMysteryShopBuy_0x713 packet = new game.net.data.CtoS.CSGoldMysteryShopBuy_0x713 ();
            packet.itemid = currentShopItem.treasure.id;
            packet.item = new game.net.data.CtoS.Treasure ();
            packet.item.type = (uint)currentShopItem.treasure.type;
            packet.item.param0 = currentShopItem.treasure.param0;
            packet.item.param1 = currentShopItem.treasure.param1;
            
            packet.cost = new game.net.data.CtoS.Treasure ();
            packet.cost.type = (uint)currentShopItem.cost.type;
            packet.cost.param0 = currentShopItem.cost.param0;
            packet.cost.param1 = currentShopItem.cost.param1;

            this.m_currentBuyItem = currentCtrl;
            this.m_currentBuyItem.m_objNewLabel.SetActive (false);
            Global.m_client.Send<game.net.data.CtoS.CSGoldMysteryShopBuy_0x713> ((ushort)(0x713), packet, sc_gold_mystery_shop_buy_0x713, packet.itemid);
            
            currentShopItem = null;
            currentCtrl = null;
        }
    }

    public void sc_gold_mystery_shop_buy_0x713(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
        {
            return;
        }
        
        game.net.data.StoC.SCGoldMysteryShopBuy_0x713 packet = pktObj as game.net.data.StoC.SCGoldMysteryShopBuy_0x713;
        // Same bonus flow as the daily purchase, but only when result is 1.
        if (packet.result == 1)
        {
            LeanList<Database.Treasure> list = new LeanList<Database.Treasure> ();
            saveId = this.m_currentBuyItem.m_shopItem.treasure.id;
            this.m_currentBuyItem.m_shopItem.treasure.id = 0;
            this.m_currentBuyItem.m_shopItem.m_isnew = packet.is_newcard;
            this.m_currentBuyItem.m_shopItem.treasure.m_isnew = packet.is_newcard;
            
            list.Add (this.m_currentBuyItem.m_shopItem.treasure);
            UIManager.getUI<GetBonusUI>().MyLoading(list, false, BuyTreasureSure);
        }
    }

    /// <summary>
    /// Cancels the delayed grid rebuilds so none runs after leaving the shop.
    /// </summary>
    public override void Return ()
    {
        this.m_isShineItem = false;
        this.CancelInvoke("RefreshFinshAddItem");
        this.CancelInvoke("AddGoldMysteryShopItem");
        base.Return ();
    }
}
