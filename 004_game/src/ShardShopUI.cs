/*
 * Runs a tabbed NGUI shop screen that hosts a card shard shop, arena, tournament, event, fashion
 * and recycle-coin shops, plus three shops filtered from the character's shop_items by idshop 7, 8
 * and 9. MyLoading records which shop to show and calls Reloading, which resets per-shop flags,
 * rebuilds the fashion list from templates, queues bundles and starts the load screen. Show
 * instantiates the prefab and builds tabs and event panels, and Visible registers server push
 * handlers before switching to the chosen shop. Each Add*Sub method queues icon assets, and
 * AssetAllLoaded then builds the grid for whichever shop m_shopBuyType names at that moment. A
 * purchase runs dialog, request packet, reply, GetBonusUI and then BuyTreasureSure, with
 * m_currentBuyItem, currentShopItem, currentCtrl, saveId and sended carrying state between those
 * steps.
 */
using System;
using System.Collections.Generic;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;
using Database;
using UnityEngine;
using Treasure = Database.Treasure;
using ShopItem = Database.ShopItem;

public class ShardShopUI : BaseUI
{
    /// <summary>
    /// Indexed by (int)ShopBuyType, so its length of 9 equals kNumber. AssetAllLoaded sets the
    /// entry for the shop whose assets just finished, and Reloading clears all nine.
    /// </summary>
    public bool[] m_isAddShopFinish = new bool[9];
    /// <summary>
    /// Per-shop "new items" flag, indexed by (int)ShopBuyType and passed to each item control's
    /// Init. The card shard and arena entries come from the is_new field of server replies.
    /// AddCardShardSub clears the card shard entry when it reuses the cached list instead of asking
    /// the server.
    /// </summary>
    public bool[] m_isShopItemNew = new bool[9];
    /// <summary>
    /// Keyed by event shop id. addEventShopPanel writes false for every open event shop it builds a
    /// panel for, so the entry for an id that has just appeared exists only after that call.
    /// </summary>
    public Dictionary<uint, bool> m_isAddEventFinishs = new Dictionary<uint, bool>();
    /// <summary>
    /// Assigned in Show together with basectrl, and reused on later Shows. Update returns early
    /// while it is still null, because every timer label it touches lives on this controller.
    /// </summary>
    public ShardShop_Ctrl m_shardShopCtrl;
    /// <summary>
    /// Selected shop. kNumber means nothing chosen yet; addSelectTitle then replaces it with the
    /// first open event shop, or with kGold if none is open. The value also serves as an array
    /// index and, plus one, as shop_id in the 0x220 and 0x221 packets.
    /// </summary>
    public ShopBuyType m_shopBuyType = ShopBuyType.kNumber;
    /// <summary>
    /// Event shop id, used only while m_shopBuyType is kEvent. addSelectTitle moves it to the first
    /// sorted open event shop when the stored id is no longer among the open ones.
    /// </summary>
    public uint m_eventId;

    /// <summary>
    /// Set by Show and cleared by Reloading. sc_refresh_shardShop_0x220 queues its assets only when
    /// this and handler_finish are both true.
    /// </summary>
    protected bool load_finish = false;
    /// <summary>
    /// Set by the 0x220 reply just before the combined check, so in practice that check depends on
    /// load_finish.
    /// </summary>
    protected bool handler_finish = false;
    /// <summary>
    /// Item control of the purchase in flight. Every reply handler and every GetBonusUI callback
    /// dereferences it, so each buy path assigns it before the request goes out.
    /// </summary>
    public MysteryShopItem_Ctrl m_currentBuyItem = null;
    /// <summary>
    /// Chooses whether sc_refresh_arenaShop_0x224 shows an information box first and rebuilds the
    /// arena assets from its callback, or rebuilds them at once.
    /// </summary>
    public bool m_isShowMessage = false;

    /// <summary>
    /// Set true on every arena refresh reply.
    /// </summary>
    public bool m_isUpdateMessage = true;
    /// <summary>
    /// Starts true and is cleared at the end of the first Show of this instance.
    /// </summary>
    public bool is_bFirst = true;
    /// <summary>
    /// Next time, from TimeUtil.NextOClock(0), at which Update reloads the event or recycle-coin
    /// shop and tells the player. Reloading sets it, and Update advances it each time it fires.
    /// </summary>
    public uint event_shop_next_refresh_time = 0;

    /// <summary>
    /// Maps a ShopBuyType index to the item control's ShopType. AddShopItemUI indexes it with
    /// (int)type, so the order must follow the enum values 0 to 8. For example, kDuel = 8 selects
    /// ShopType.kDuel. A new enum value needs a new entry in the same position.
    /// </summary>
    MysteryShopItem_Ctrl.ShopType[] mystery_shop_types = new MysteryShopItem_Ctrl.ShopType[]
    {
        MysteryShopItem_Ctrl.ShopType.kShardShop,           //kCardShard        
        MysteryShopItem_Ctrl.ShopType.kArenaShop,           //kJJC              
        MysteryShopItem_Ctrl.ShopType.kTournamentShop,      //kTournament       
        MysteryShopItem_Ctrl.ShopType.kEventShop,           //kEvent            
        MysteryShopItem_Ctrl.ShopType.kFashionShop,         //kFashion          
        MysteryShopItem_Ctrl.ShopType.kRecycleCoinShop,     //kRecycleCoin      
        MysteryShopItem_Ctrl.ShopType.kContestShop,         //kContest         
        MysteryShopItem_Ctrl.ShopType.kGold,                //kGold            
        MysteryShopItem_Ctrl.ShopType.kDuel,                //kDuel            
    };

    /// <summary>
    /// Reloads the shop that is already selected, keeping the previous m_shopBuyType and m_eventId.
    /// </summary>
    public void MyLoading()
    {
        Reloading();
    }

    /// <summary>
    /// Changes only the shop type. m_eventId keeps its old value, and addSelectTitle later corrects
    /// it if the new type is kEvent and the id is not open.
    /// </summary>
    public void MyLoading(ShopBuyType shopBuyType, uint page_id = 0)
    {
        m_shopBuyType = shopBuyType;       
        Reloading();
    }

    /// <summary>
    /// Opens a specific event shop. If that id is not open once tabs are built, addSelectTitle
    /// falls back to the first open event shop, or to kGold when none is open.
    /// </summary>
    public void MyLoading(uint eventId)
    {
        m_shopBuyType = ShopBuyType.kEvent;
        m_eventId = eventId;
        Reloading();
    }

    /// <summary>
    /// Prepares everything needed before the load screen. It resets flags, rebuilds the fashion
    /// shop list, queues the two UI bundles and the icons of the open event shops, and only then
    /// starts loading. The state it clears means a reopened screen never reuses "finished" or "new"
    /// flags from an earlier session.
    /// </summary>
    public override void Reloading()
    {
        load_finish = false;
        handler_finish = false;

        // The bound of 9 matches both arrays and ShopBuyType.kNumber. Adding a shop type means
        // changing all three together.
        for (int i = 0; i < 9; i++)
        {
            m_isAddShopFinish[i] = false;
            m_isShopItemNew[i] = false;
        }

        // Starts the daily rollover timer from now, so Update does not fire a reload right after
        // opening.
        event_shop_next_refresh_time = TimeUtil.NextOClock(0);
        // Emptied before refilling, so every reload lists only the templates that currently
        // qualify instead of adding to the previous set.
        Global.fashion_shop_items.Clear();
        Dictionary<uint, object> card_fashion_templates = Global.getTemplates("card_fashion");
        foreach (object template in card_fashion_templates.Values)
        {
            Database._card_fashion card_fashion_template = template as Database._card_fashion;
            // Lists only templates with gain_method 1 whose start_time is not in the future.
            // Templates that start later stay hidden until a later Reloading.
            if (card_fashion_template.gain_method == (uint)1 && card_fashion_template.start_time <= TimeUtil.Now)
            {
                Database.CardFashion fashion = Global.character_.getCardFashion(card_fashion_template.id);                 
                // Wraps the fashion in a ShopItem priced from coin_param1. The last argument is
                // true when the character already owns the fashion, and AddFashionShopUI shows
                // that as the sold-out state.
                ShopItem shop_item = new ShopItem(new Treasure((byte)63, (int)card_fashion_template.id, 1, card_fashion_template.id), card_fashion_template.coin_param1, 1, fashion != null ? true : false);
                Global.fashion_shop_items.Add(card_fashion_template.id, shop_item); 
            }
        }
        // Both bundles are read later: "ui/shardshopui" by Show through basebundle, and
        // "ui/shopitem" through LoadMainAsset in each grid builder.
        AddAsset("ui/shardshopui");
        AddAsset("ui/shopitem");

        Global.MakePTShop();
        Global.MakeBossShop();    
        Global.MakePromotionShop(); 

        // CheckIsOpen refreshes isopen before the check. addSelectTitle and addEventShopPanel
        // later filter on the same flag, so the icons queued here are for the same shops that get
        // tabs and panels.
        foreach (EventShop eventshop in Global.event_shops.Values)
        {
            eventshop.CheckIsOpen();
            if (!eventshop.isopen)
                continue;
            AddAsset(eventshop.m_icon, false);
        }        
        // Only starts the load screen and loading. The UI is built afterwards by Show and
        // AssetAllLoaded.
        VisibleLoadScreenAndLoading();
    }

    /// <summary>
    /// Builds the screen from the loaded bundle. The prefab is instantiated under "UI Root" only
    /// when basectrl is null, so a later Show reuses the existing instance. addSelectTitle runs
    /// before the selection branch below, because it may change m_shopBuyType and m_eventId (for
    /// example from kNumber to kGold), and the controller must be given the corrected selection.
    /// </summary>
    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/shardshopui");
        if (basectrl == null)
        {
            GameObject ui_obj = NGUIAddChild(GameObject.Find("UI Root"), (BaseAsset.LoadAsset(basebundle, "shardShopUI") as GameObject));
            basectrl = m_shardShopCtrl = ui_obj.GetComponent<ShardShop_Ctrl>();
        }
        m_shardShopCtrl.Init(this);
        load_finish = true;
        // Makes the arena countdown label visible again. Update hides it once the arena refresh
        // time has passed.
        m_shardShopCtrl.m_auto_arena_refresh_time.gameObject.SetActive(true);
        m_shardShopCtrl.Visible();
        addSelectTitle();
        addEventShopPanel();
        Visible2();
        // Tells the controller which id to select for the current shop. Contest, gold and duel
        // pass shop ids 7, 8 and 9, the same numbers AssetAllLoaded gives AddShopItemUI. kNumber
        // cannot reach this chain, since addSelectTitle has already replaced it.
        if (m_shopBuyType == ShopBuyType.kCardShard)
        {
            m_shardShopCtrl.setCardShardID();
        }
        else if (m_shopBuyType == ShopBuyType.kJJC)
        {
            m_shardShopCtrl.setJJCID();
        }
        else if(m_shopBuyType == ShopBuyType.kTournament)
        {
            m_shardShopCtrl.setTournamentID();
        }
        else if (m_shopBuyType == ShopBuyType.kEvent)
        {
            m_shardShopCtrl.setEventShopID(m_eventId);
        }
        else if (m_shopBuyType == ShopBuyType.kFashion)
        {
            m_shardShopCtrl.setFashionID();
        }
        else if (m_shopBuyType == ShopBuyType.kRecycleCoin)
        {
            m_shardShopCtrl.setRecycleCoinID();
        }
        else if (m_shopBuyType == ShopBuyType.kContest)
        {
            m_shardShopCtrl.setShopItemID(m_shopBuyType, 7);
        }
        else if (m_shopBuyType == ShopBuyType.kGold)
        {
            m_shardShopCtrl.setShopItemID(m_shopBuyType, 8);
        }
        else if (m_shopBuyType == ShopBuyType.kDuel)
        {
            m_shardShopCtrl.setShopItemID(m_shopBuyType, 9);
        }
        is_bFirst = false;
    }    

    /// <summary>
    /// Registers the three server push handlers only while the screen is visible; Hide sets the
    /// same opcodes back to null. switchShop comes last, after the handlers are in place, so pushes
    /// that arrive while the selected shop loads are handled.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        UIManager.getTopCtrl().Hide();

        // 放这里是为了 不在 VisibleLoadScreenAndLoading 阶段就发请求.
        m_shardShopCtrl.RealInit();
        Global.m_client.handler_set((ushort)0x220, sc_refresh_shardShop_0x220);
        Global.m_client.handler_set((ushort)0x715, sc_event_shop_change_0x715);
        Global.m_client.handler_set((ushort)0x70C, sc_player_refresh_recycle_coin_shop_0x70C);

        UIManager.VisibleBackground();
        m_shardShopCtrl.switchShop(m_shopBuyType, m_eventId);
    }

    /// <summary>
    /// Unregisters the push handlers that Visible installed, so pushes that arrive while hidden do
    /// not touch destroyed or stale widgets.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        Global.m_client.handler_set((ushort)0x220, null);
        Global.m_client.handler_set((ushort)0x715, null);
        Global.m_client.handler_set((ushort)0x70C, null);
    }
   
    /// <summary>
    /// Resets the shared card shard refresh time to 0. On the next open, Update and AddCardShardSub
    /// then see TimeUtil.Now past it and request a fresh card shard list at once.
    /// </summary>
    public override void Destroy()
    {
        Global.shardshop_next_refresh_time = 0;
        base.Destroy();
    }

    /// <summary>
    /// Runs every frame. It updates the countdown label of the selected shop, throttles card shard
    /// refresh requests, runs the daily rollover for event and recycle shops, and updates the
    /// remaining time shown on each event tab.
    /// </summary>
    public void Update()
    {
        if (m_shardShopCtrl == null)
            return;

        //判断jjc商店是否更新
        if (m_shopBuyType == ShopBuyType.kJJC)
        {
            // The uint difference is cast to int, so a refresh time already in the past comes out
            // negative. For example, next_refresh_time 100 and Now 105 give uint 4294967291, which
            // casts to int -5, and the label is hidden. This branch expects an "arena_shop" entry
            // in global_events.
            int rest_time = (int)(Global.global_events["arena_shop"].next_refresh_time - TimeUtil.Now);
            if (rest_time >= 0)
            {
                m_shardShopCtrl.m_auto_arena_refresh_time.text = TimeUtil.getFormatTime(rest_time, false);
            }
            else
            {
                m_shardShopCtrl.m_auto_arena_refresh_time.gameObject.SetActive(false);
            }
        }
        else if (m_shopBuyType == ShopBuyType.kRecycleCoin)
        {
            // Unlike the arena branch, this one checks for the key first. Without an entry the
            // label is neither updated nor hidden.
            if (Global.global_events.ContainsKey("recycle_coin_shop"))
            {
                int rest_time = (int)(Global.global_events["recycle_coin_shop"].next_refresh_time - TimeUtil.Now);
                if (rest_time >= 0)
                {
                    m_shardShopCtrl.m_auto_recycle_coin_shop_refresh_time.text = TimeUtil.getFormatTime(rest_time, false);
                }
                else
                {
                    m_shardShopCtrl.m_auto_recycle_coin_shop_refresh_time.gameObject.SetActive(false);
                }
            }
        }
        else if (m_shopBuyType == ShopBuyType.kContest)
        {
            // The greater-than test comes before the subtraction, so the uint difference below is
            // always positive. Once the time is reached the label is hidden until Show reactivates
            // labels.
            if (Global.global_events["shop7"].next_refresh_time > TimeUtil.Now)
            {
                uint rest_time = Global.global_events["shop7"].next_refresh_time - TimeUtil.Now;
                m_shardShopCtrl.m_auto_contest_refresh_time.text = TimeUtil.getFormatTime((int)rest_time, false);
            }
            else
            {
                m_shardShopCtrl.m_auto_contest_refresh_time.gameObject.SetActive(false);
            }
        }
        else if (m_shopBuyType == ShopBuyType.kGold)
        {
            if (Global.global_events["shop8"].next_refresh_time > TimeUtil.Now)
            {
                uint rest_time = Global.global_events["shop8"].next_refresh_time - TimeUtil.Now;
                m_shardShopCtrl.m_auto_gold_refresh_time.text = TimeUtil.getFormatTime((int)rest_time, false);
            }
            else
            {
                m_shardShopCtrl.m_auto_gold_refresh_time.gameObject.SetActive(false);
            }
        }
        else if (m_shopBuyType == ShopBuyType.kDuel)
        {
            if (Global.global_events["shop9"].next_refresh_time > TimeUtil.Now)
            {
                uint rest_time = Global.global_events["shop9"].next_refresh_time - TimeUtil.Now;
                m_shardShopCtrl.lblDuelRefreshTime.text = TimeUtil.getFormatTime((int)rest_time, false);
            }
            else
            {
                m_shardShopCtrl.lblDuelRefreshTime.gameObject.SetActive(false);
            }
        }

        //判断是否到了需要请求刷新地点的时间
        if (TimeUtil.Now > Global.shardshop_next_refresh_time && m_shopBuyType == ShopBuyType.kCardShard)
        {
            cs_refresh_shardShop_0x220();
        }

        // The timer is advanced before anything else, so the rollover fires once per period. Only
        // the event and recycle-coin shops reload and show their notice; other shops just move the
        // timer on.
        if (TimeUtil.Now > event_shop_next_refresh_time)
        {
            event_shop_next_refresh_time = TimeUtil.NextOClock(0);
            if (m_shopBuyType == ShopBuyType.kEvent)
            {
                AddEventSub(m_eventId);
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform,Global.getText(826), null);                
            }
            else if (m_shopBuyType == ShopBuyType.kRecycleCoin)
            {
                AddRecycleCoinSub();
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(933), null);
            }
        }

        //更新活动商店的剩余时间。没有的话就隐藏
        foreach (ShopSeleteTitle_Ctrl ctrl in m_shardShopCtrl.m_selectTitleCtrls)
        {
            if (ctrl.m_shopBuyType != ShopBuyType.kEvent)
                continue;
            if (!Global.event_shops.ContainsKey(ctrl.m_eventId))
                continue;
            EventShop eventShop = Global.event_shops[ctrl.m_eventId];
            ctrl.m_lbRestTime.transform.parent.gameObject.SetActive(eventShop.end_time == 0 ? false : true);
            if (eventShop.end_time > TimeUtil.Now)
            {   
                ctrl.m_lbRestTime.text = Global.getStringTime(eventShop.end_time-TimeUtil.Now);
            }
            else
            {
                ctrl.m_lbRestTime.text = 0 + Global.getText(809);
            }
        }
    }   

    /// <summary>
    /// shop_id is the enum value plus one, so kCardShard (0) sends 1. No per-call callback is
    /// passed; the reply goes to the 0x220 handler that Visible registers, so it is processed only
    /// while the screen is visible.
    /// </summary>
    public void cs_refresh_shardShop_0x220()
    {
        CSPlayerRefreshShardShop_0x220 p = new CSPlayerRefreshShardShop_0x220();
        p.shop_id = (uint)m_shopBuyType+1;
        Global.m_client.Send<CSPlayerRefreshShardShop_0x220>((ushort)0x220,p);
        Global.shardshop_next_refresh_time = TimeUtil.Now+60;
    }
    /// <summary>
    /// Records whether the reply should notify first, then sends the arena refresh with a per-call
    /// reply handler.
    /// </summary>
    public void cs_refresh_arenaShop_0x224(bool _isShowMessage)
    {
        m_isShowMessage = _isShowMessage;
        CSPlayerRefreshArenaShop_0x224 p = new CSPlayerRefreshArenaShop_0x224();
        Global.m_client.Send<CSPlayerRefreshArenaShop_0x224>((ushort)0x224, p, new Handler.delegate_handler(sc_refresh_arenaShop_0x224));

    }
    /// <summary>
    /// Stores the arena is_new flag, then queues arena icons. When m_isShowMessage is set, the
    /// rebuild waits until the information box is dismissed, through the two-argument AddArenaSub
    /// overload that matches the box's callback.
    /// </summary>
    public void sc_refresh_arenaShop_0x224(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        m_isUpdateMessage = true;
        SCPlayerRefreshArenaShop_0x224 p = pktObj as SCPlayerRefreshArenaShop_0x224;
        m_isShopItemNew[(int)ShopBuyType.kJJC] = p.is_new;
        if (!m_isShowMessage)
        {
            AddArenaSub();
        }
        else
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(116), AddArenaSub);
        }
    }
    /// <summary>
    /// Reply to the card shard refresh. When Show has already run, it queues the shop sign texture
    /// (card-kind treasures only, under shop_sign_dire plus param0) and one icon per item. It then
    /// starts loading, so AssetAllLoaded builds the grid through AddShardShopUI. If Show has not
    /// run, nothing is queued.
    /// </summary>
    public void sc_refresh_shardShop_0x220(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCPlayerRefreshShardShop_0x220 p = pktObj as SCPlayerRefreshShardShop_0x220;
        handler_finish = true;
        if (load_finish && handler_finish)
        {
            if (p.shop_sign_treasure != null)
            {
                ShopItem shop_item = new ShopItem(p.shop_sign_treasure);
                if (shop_item.treasure.type == (int)TreasureTypes.kCardKind)
                {
                    AddAssetSub(Global.shop_sign_dire + shop_item.treasure.param0.ToString());
                }
            }
            if (p.treasure != null)
            {
                for (int i = 0; i < p.treasure.Count; i++)
                {
                    ShopItem shopitem = new ShopItem(p.treasure[i]);                    
                    Treasure treasure = shopitem.treasure;
                    // Card-kind items get their icon from getIcon on a Card built from param0;
                    // other items use the treasure's own m_icon. Every Add*Sub method below
                    // follows the same rule, except AddShopItemSub and AddFashionSub.
                    if (treasure.type == (int)TreasureTypes.kCardKind)
                    {
                        Card card = new Card((uint)treasure.param0);
                        AddAssetSub(shopitem.getIcon(card));
                    }
                    else
                    {
                        AddAssetSub(treasure.m_icon);
                    }
                }
            }
            m_isShopItemNew[(int)ShopBuyType.kCardShard] = p.is_new;
            StartLoadingSub();
        }
    }
    /// <summary>
    /// Handles a change in the set of event shops, always telling the player first. If any shop was
    /// added, tabs and every event panel are rebuilt. Otherwise each removed shop's panel is
    /// destroyed and dropped from both controller dictionaries before the tabs are rebuilt.
    /// switchShop follows in both cases, after addSelectTitle has re-chosen the selection.
    /// </summary>
    public void sc_event_shop_change_0x715(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCEventShopsChange_0x715 p = pktObj as SCEventShopsChange_0x715;
        GetMessageBox().set(MessageBox_ctrl.InfoType.kInform,Global.getText(863), null);
        if (p.event_shops_add.Count>0)
        {
            addSelectTitle();
            addEventShopPanel();
            m_shardShopCtrl.switchShop(m_shopBuyType,m_eventId);
        }
        else
        {
            if (p.event_shops_remove.Count > 0)
            {
                for (int i = 0; i < p.event_shops_remove.Count; i++)
                {
                    // The indexer expects each removed id to be present in m_objEventshops, which
                    // holds only shops that were open when addEventShopPanel last ran.
                    UnityEngine.Object.DestroyImmediate(m_shardShopCtrl.m_objEventshops[p.event_shops_remove[i].id]);
                    m_shardShopCtrl.m_objEventshops.Remove(p.event_shops_remove[i].id);
                    m_shardShopCtrl.m_eventshopCtrls.Remove(p.event_shops_remove[i].id);
                    // When the displayed event shop is removed, its page controls were children of
                    // the destroyed panel, so the page dictionary is cleared to drop the
                    // references.
                    if (m_eventId == p.event_shops_remove[i].id)
                        m_shardShopCtrl.m_dictNoShopSignEventCtrl.Clear();
                }
                addSelectTitle();
            }
            m_shardShopCtrl.switchShop(m_shopBuyType, m_eventId);
        }
    }

    /// <summary>
    /// Server push that the recycle-coin shop was refreshed. It notifies and re-queues recycle
    /// icons whichever shop is selected, and AssetAllLoaded then builds the grid for the shop
    /// selected at that moment.
    /// </summary>
    public void sc_player_refresh_recycle_coin_shop_0x70C(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCPlayerRefreshRecycleCoinShop_0x70C p = pktObj as SCPlayerRefreshRecycleCoinShop_0x70C;
        GetMessageBox().set(MessageBox_ctrl.InfoType.kInform,Global.getText(934), null);
        AddRecycleCoinSub();
    }

    /// <summary>
    /// Uses the server only when the refresh time has been reached (here at or past it, while
    /// Update requires strictly past) and the card shard shop is selected. Otherwise it reuses the
    /// cached Global lists, marks them not new, and builds the grid directly without an asset load.
    /// </summary>
    public void AddCardShardSub()
    {
        if (TimeUtil.Now >= Global.shardshop_next_refresh_time && m_shopBuyType == ShopBuyType.kCardShard)
        {
            cs_refresh_shardShop_0x220();
        }
        else
        {
            m_isShopItemNew[(int)ShopBuyType.kCardShard] = false;
            AddShardShopUI();
        }
    }
    /// <summary>
    /// Adapter with the message box callback signature, used by sc_refresh_arenaShop_0x224. Both
    /// arguments are ignored.
    /// </summary>
    public void AddArenaSub(bool ok,object obj)
    {
        AddArenaSub();
    }
    /// <summary>
    /// Queues icons for one event shop's items and always starts loading, even when the shop has no
    /// items. AssetAllLoaded therefore still runs, and addEventShopUI clears the old pages. The
    /// indexer expects eventid to be present in Global.event_shops.
    /// </summary>
    public void AddEventSub(uint eventid)
    {
        EventShop shop = Global.event_shops[eventid];
        if (shop != null && shop.m_items.Count > 0)
        {
            foreach (ShopItem shopitem in shop.m_items.Values)
            {
                if (shopitem.treasure.type == (int)TreasureTypes.kCardKind)
                {
                    Card card = new Card((uint)shopitem.treasure.param0);                    
                    string icon = shopitem.getIcon(card);
                    AddAssetSub(icon);
                }
                else
                {
                    AddAssetSub(shopitem.treasure.m_icon);
                }
            }
        }
        StartLoadingSub();
    }
    /// <summary>
    /// An empty arena list returns before StartLoadingSub, so no AssetAllLoaded follows and the
    /// current grid is not rebuilt. The tournament, recycle-coin and fashion variants below do the
    /// same.
    /// </summary>
    public void AddArenaSub()
    {
        if (Global.arena_shop_items.Count == 0)
            return;
        foreach (ShopItem shopitem in Global.arena_shop_items.Values)
        {
            if (shopitem.treasure.type == (int)TreasureTypes.kCardKind)
            {
                Card card = new Card((uint)shopitem.treasure.param0);                
                string icon = shopitem.getIcon(card);
                AddAssetSub(icon);
            }
            else
            {
                AddAssetSub(shopitem.treasure.m_icon);
            }
        }
        StartLoadingSub();
    }

    public void AddTournamentSub()
    {
        if (Global.tournament_shop_items.Count == 0)
            return;
        foreach (ShopItem shopitem in Global.tournament_shop_items.Values)
        {
            if (shopitem.treasure.type == (int)TreasureTypes.kCardKind)
            {
                Card card = new Card((uint)shopitem.treasure.param0);
                string icon = shopitem.getIcon(card);
                AddAssetSub(icon);
            }
            else
            {
                AddAssetSub(shopitem.treasure.m_icon);
            }
        }
        StartLoadingSub();
    }

    public void AddRecycleCoinSub()
    {
        if (Global.recycle_coin_shop_items.Count == 0)
            return;
        foreach (ShopItem shopitem in Global.recycle_coin_shop_items.Values)
        {
            if (shopitem.treasure.type == (int)TreasureTypes.kCardKind)
            {
                Card card = new Card((uint)shopitem.treasure.param0);
                string icon = shopitem.getIcon(card);
                AddAssetSub(icon);
            }
            else
            {
                AddAssetSub(shopitem.treasure.m_icon);
            }
        }
        StartLoadingSub();
    }

    /// <summary>
    /// Filters the character's shop_items by idshop. Card kinds use treasure.m_card_icon here
    /// rather than getIcon. Loading always starts, even with no matching items, so AddShopItemUI
    /// still runs and clears the shared pages.
    /// </summary>
    public void AddShopItemSub(uint idshop)
    {
        foreach (ShopItem shopitem in Global.character_.shop_items.Values)
        {
            if (shopitem.idshop != idshop)
                continue;
            if (shopitem.treasure.type == (int)TreasureTypes.kCardKind)
            {
                AddAssetSub(shopitem.treasure.m_card_icon);
            }
            else
            {
                AddAssetSub(shopitem.treasure.m_icon);
            }
        }
        StartLoadingSub();
    }
    /// <summary>
    /// Fashion entries built by Reloading use treasure type 63. Items that are not card kinds queue
    /// treasure.card_icon instead of m_icon.
    /// </summary>
    public void AddFashionSub()
    {
        if (Global.fashion_shop_items.Count == 0)
            return;
        foreach (ShopItem shopitem in Global.fashion_shop_items.Values)
        {
            if (shopitem.treasure.type == (int)TreasureTypes.kCardKind)
            {
                Card card = new Card((uint)shopitem.treasure.param0);
                string icon = shopitem.getIcon(card);
                AddAssetSub(icon);
            }
            else
            {
                AddAssetSub(shopitem.treasure.card_icon);
            }
        }
        StartLoadingSub();
    }   
 
    /// <summary>
    /// Runs after each asset batch finishes and builds the grid for whichever shop is selected at
    /// completion time, not the shop that queued the assets. For example, a 0x70C push while gold
    /// is selected rebuilds the gold grid. Afterwards the main controller and every event panel
    /// show their arrows for page 0.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        m_isAddShopFinish[(int)m_shopBuyType] = true;
            if (m_shopBuyType == ShopBuyType.kCardShard)
            {
                AddShardShopUI();
            }
            else if (m_shopBuyType == ShopBuyType.kJJC)
            {
                AddArenaShopUI();
            }
            else if (m_shopBuyType == ShopBuyType.kTournament)
            {
                AddTournamentShopUI();
            }
            else if (m_shopBuyType == ShopBuyType.kEvent)
            {
               addEventShopUI(m_eventId);
            }
            else if (m_shopBuyType == ShopBuyType.kFashion)
            {
                AddFashionShopUI();
            }
            else if (m_shopBuyType == ShopBuyType.kRecycleCoin)
            {
                AddRecycleCoinShopUI();
            }
            else if (m_shopBuyType == ShopBuyType.kContest)
            {
                AddShopItemUI(m_shopBuyType, 7);
            }
            else if (m_shopBuyType == ShopBuyType.kGold)
            {           
                AddShopItemUI(m_shopBuyType, 8);
            }
            else if (m_shopBuyType == ShopBuyType.kDuel)
            {
                AddShopItemUI(m_shopBuyType, 9);
            }
        if (m_shardShopCtrl != null)
        {
            m_shardShopCtrl.ShowArrows(0);
            foreach (EventShopPanel_Ctrl ctrl in m_shardShopCtrl.m_eventshopCtrls.Values)
            {
                ctrl.ShowArrows(0);
            }
        }
    }
    /// <summary>
    /// 用于活动商店排序 稳定排序
    /// </summary>
    private int eventShopTemplateSortBySortId(EventShop a, EventShop b)
    {
        // Ties on sort_id are broken by id, so List.Sort, which is not stable, still gives a fixed
        // order. For example, (sort_id 2, id 5) and (sort_id 2, id 3) put id 3 first.
        int cmp = a.sort_id.CompareTo(b.sort_id);
        if (cmp == 0)
            return a.id.CompareTo(b.id); 
        return cmp;
    }

    /// <summary>
    /// Same ordering for event shop item templates, used by addEventShopUI to lay out items page by
    /// page.
    /// </summary>
    private int eventShopItemSortBySortId(_event_shop_item a, _event_shop_item b)
    { 
        int cmp = a.sort_id.CompareTo(b.sort_id);
        if (cmp == 0)
            return a.id.CompareTo(b.id);
        return cmp;
    }

#region 添加标题
    /// <summary>
    /// Creates one fixed-type tab from basebundle under the title grid and wires its click to the
    /// controller's switchShop. It records the tab in m_selectTitleCtrls, which Update walks for
    /// event countdowns.
    /// </summary>
    private void _addSelectTitle(ShopBuyType type)
    {
        GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.m_gridSelectTitle.gameObject, (BaseAsset.LoadAsset(basebundle, "shopSelectTitle") as GameObject));
        ShopSeleteTitle_Ctrl m_selectTitleCtrl = ui_obj.GetComponent<ShopSeleteTitle_Ctrl>();
        m_selectTitleCtrl.init(this, type);
        m_selectTitleCtrl.setSwitchShopDel(m_shardShopCtrl.switchShop);
        m_shardShopCtrl.m_selectTitleCtrls.Add(m_selectTitleCtrl);
    }
    /// <summary>
    /// Rebuilds every tab and settles the selection. Event shop tabs come first, sorted, followed
    /// by eight fixed tabs in a set order. The selection is then repaired: kNumber, or kEvent with
    /// no open event shop, falls back to kGold; kEvent with a stale id moves to the first open
    /// event shop.
    /// </summary>
    private void addSelectTitle()
    {
        m_shardShopCtrl.m_selectTitleCtrls.Clear();
        List<GameObject> objects = new List<GameObject>();
        // Children are collected into a list before destruction, so the grid's child collection
        // does not change while it is being enumerated. DestroyImmediate removes them before
        // Reposition runs at the end.
        foreach (Transform child in m_shardShopCtrl.m_gridSelectTitle.transform)
        {
            objects.Add(child.gameObject);
        }
        foreach (GameObject obj in objects)
        {
            UnityEngine.Object.DestroyImmediate(obj);
        }
        // 把活动商店排个序 
        List<EventShop> sortedEventShop = new List<EventShop>();

        foreach (EventShop eventshop in Global.event_shops.Values)
        {
            if (!eventshop.isopen)
                continue;
            sortedEventShop.Add(eventshop);
        }
        sortedEventShop.Sort(eventShopTemplateSortBySortId);

        for (int i = 0; i < sortedEventShop.Count; i++ )
        {
            GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.m_gridSelectTitle.gameObject, (BaseAsset.LoadAsset(basebundle, "shopSelectTitle") as GameObject));
            ShopSeleteTitle_Ctrl m_selectTitleCtrl = ui_obj.GetComponent<ShopSeleteTitle_Ctrl>();
            m_selectTitleCtrl.init(this, ShopBuyType.kEvent, sortedEventShop[i].id);
            m_selectTitleCtrl.setSwitchShopDel(m_shardShopCtrl.switchShop);
            m_shardShopCtrl.m_selectTitleCtrls.Add(m_selectTitleCtrl);
            // Handles only an id missing from Global.event_shops altogether. An id that exists but
            // is closed is caught by the hasfind check further down.
            if (i == 0 && m_shopBuyType == ShopBuyType.kEvent && !Global.event_shops.ContainsKey(m_eventId))
            {
                m_eventId = sortedEventShop[i].id;
            }
        }        
        // Fixed tabs are added after the event tabs, so the grid shows event shops first, then
        // gold, card shard, tournament, duel, arena, contest, fashion and recycle coin.
        _addSelectTitle(ShopBuyType.kGold);
        _addSelectTitle(ShopBuyType.kCardShard);
        _addSelectTitle(ShopBuyType.kTournament);
        _addSelectTitle(ShopBuyType.kDuel);
        _addSelectTitle(ShopBuyType.kJJC);
        _addSelectTitle(ShopBuyType.kContest);
        _addSelectTitle(ShopBuyType.kFashion);
        _addSelectTitle(ShopBuyType.kRecycleCoin);

        // With no shop chosen, an open event shop takes priority over the gold shop. Show then
        // passes the chosen value to the controller.
        if (m_shopBuyType == ShopBuyType.kNumber)
        {
            if (sortedEventShop.Count > 0)
            {
                m_shopBuyType = ShopBuyType.kEvent;
                m_eventId = sortedEventShop[0].id;
            }
            else
            {
                m_shopBuyType = ShopBuyType.kGold;
                m_eventId = 0;
            }
        }
        else if (m_shopBuyType == ShopBuyType.kEvent)
        {
            if (sortedEventShop.Count == 0)
            {
                m_shopBuyType = ShopBuyType.kGold;
                m_eventId = 0;
            }
            else
            {
                bool hasfind = false;
                for (int i = 0; i < sortedEventShop.Count; i++)
                {
                    if(sortedEventShop[i].id==m_eventId)
                    {
                        hasfind = true;
                    }
                }
                if(!hasfind)
                {
                    m_eventId = sortedEventShop[0].id;
                }
            }
        }
        // Lays the page out again after tabs were destroyed and recreated.
        m_shardShopCtrl.m_pageCtrl.Reposition();
    }
 #endregion 
    /// <summary>
    /// Rebuilds the card shard layout. The sign view holds the first 6 items, and further items go
    /// into extra pages of 8 placed one 851-unit step apart. Nothing is built unless a shop sign
    /// exists and the item list is non-empty. The page is centred at the end in every case.
    /// </summary>
    public void AddShardShopUI()
    {
        if (m_shardShopCtrl.m_shopSignViewCtrl != null)
        {
            UnityEngine.Object.DestroyImmediate(m_shardShopCtrl.m_shopSignViewCtrl.gameObject);
            m_shardShopCtrl.m_shopSignViewCtrl = null;   
        }

        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }

        m_shardShopCtrl.m_dictNoShopSignViewCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignViewCtrl = null;

        if (Global.shop_sign_treasure != null && Global.shard_shop_items.Count != 0)
        {
            GameObject obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[0].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "shop_sign") as GameObject));
            obj.transform.localPosition = new Vector3(230, -183, 0);
            ShopSignView_Ctrl ctrl = obj.GetComponent<ShopSignView_Ctrl>();
            if (ctrl != null)
            {
                m_shardShopCtrl.m_shopSignViewCtrl = ctrl;
                m_shardShopCtrl.m_shopSignViewCtrl.setBuyShopSignDel(buyShopSignItem);
                int num = 0;
                foreach (ShopItem shopitem in Global.shard_shop_items.Values)
                {
                    // Items 0 to 5 go into the sign view's own grid, then continue to the next
                    // item.
                    if (num < 6)
                    {
                        GameObject ui_obj_1 = NGUIAddChild(ctrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
                        MysteryShopItem_Ctrl m_mysteryShopItemCtrl_1 = ui_obj_1.GetComponent<MysteryShopItem_Ctrl>();
                        m_mysteryShopItemCtrl_1.Init(this, shopitem, MysteryShopItem_Ctrl.ShopType.kShardShop, m_isShopItemNew[0]);

                        if (shopitem.m_buyLimit <= -1)
                        {
                            m_mysteryShopItemCtrl_1.m_lbBuyLimit.gameObject.SetActive(false);
                            m_mysteryShopItemCtrl_1.m_objBuyLimit.SetActive(false);
                        }
                        else
                        {
                            m_mysteryShopItemCtrl_1.m_lbBuyLimit.text = Global.formatText(1371, shopitem.m_buyLimit);
                        }

                        m_mysteryShopItemCtrl_1.SetDelegateBuySure(shardShopBuyItem);
                        m_mysteryShopItemCtrl_1.m_objSoldOut.SetActive(shopitem.got);
                        m_mysteryShopItemCtrl_1.m_objUnsold.SetActive(!shopitem.got);
                        num++;
                        continue;
                    }
                    else if (num % 8 == 6)
                    {
                        int index = num / 8 + 1;
                        GameObject ui_noshopsign_obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[0].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "no_shop_sign") as GameObject));
                        ui_noshopsign_obj.transform.localPosition = new Vector3(230 + index * 851, -183, 0);
                        NoShopSignView_Ctrl noshopsignctrl = ui_noshopsign_obj.GetComponent<NoShopSignView_Ctrl>();
                        if (noshopsignctrl != null)
                        {
                            cur_NoShopSignViewCtrl = noshopsignctrl;
                            m_shardShopCtrl.m_dictNoShopSignViewCtrl.Add(index, noshopsignctrl);
                        }
                    }

                    GameObject ui_obj = NGUIAddChild(cur_NoShopSignViewCtrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
                    MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj.GetComponent<MysteryShopItem_Ctrl>();
                    m_mysteryShopItemCtrl.Init(this, shopitem, MysteryShopItem_Ctrl.ShopType.kShardShop, m_isShopItemNew[0]);

                    // A limit of -1 or less means unlimited, so both limit widgets are hidden.
                    // Otherwise text 1371 is formatted with the remaining count.
                    if (shopitem.m_buyLimit <= -1)
                    {
                        m_mysteryShopItemCtrl.m_lbBuyLimit.gameObject.SetActive(false);
                        m_mysteryShopItemCtrl.m_objBuyLimit.SetActive(false);
                    }
                    else
                    {
                        m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, shopitem.m_buyLimit);
                    }

                    m_mysteryShopItemCtrl.SetDelegateBuySure(shardShopBuyItem);
                    m_mysteryShopItemCtrl.m_objSoldOut.SetActive(shopitem.got);
                    m_mysteryShopItemCtrl.m_objUnsold.SetActive(!shopitem.got);
                    num++;

                }
                m_shardShopCtrl.m_shopSignViewCtrl.m_grid.Reposition();
                foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
                {
                    ctrl_1.m_grid.Reposition();
                }

                // The texture path is built the same way as the one queued in
                // sc_refresh_shardShop_0x220, so it is already loaded.
                ctrl.m_texShopSign.mainTexture = LoadTexture(Global.shop_sign_dire + Global.shop_sign_treasure.treasure.param0.ToString());
                ctrl.m_lbShopSignPrice.text = Global.shop_sign_treasure.m_mysteryShopPrice.ToString();
                ctrl.InitShopSign();

            }
        }

        m_shardShopCtrl.sub_ctrls[0].CenterChild();
    }
    /// <summary>
    /// 初始化活动商店panel
    /// </summary>
    public void addEventShopPanel()
    {
        foreach (GameObject obj in m_shardShopCtrl.m_objEventshops.Values)
        {
            UnityEngine.Object.DestroyImmediate(obj);
        }
        m_shardShopCtrl.m_objEventshops.Clear();
        m_shardShopCtrl.m_eventshopCtrls.Clear();
        m_shardShopCtrl.m_dictNoShopSignEventCtrl.Clear();

        foreach (EventShop eventshop in Global.event_shops.Values)
        {
            if (!eventshop.isopen)
                continue;
            GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.gameObject, (BaseAsset.LoadAsset(basebundle, "eventShopPanel") as GameObject));
            ui_obj.transform.localPosition = new Vector3(145, -19, 0);
            EventShopPanel_Ctrl m_eventShopPanelCtrl = ui_obj.GetComponent<EventShopPanel_Ctrl>();
            m_eventShopPanelCtrl.init(eventshop.id);
            m_shardShopCtrl.m_objEventshops.Add(eventshop.id, ui_obj);
            m_shardShopCtrl.m_eventshopCtrls.Add(eventshop.id, m_eventShopPanelCtrl);
            m_isAddEventFinishs[eventshop.id] = false;
        }
    }

    /// <summary>
    /// Fills the selected event shop's panel. Items are sorted through their event_shop_item
    /// templates, and items without a template are skipped. Discount shops use 6 per page with
    /// discount prefabs, other shops 8 per page. Each item's limit label is text 1371 for
    /// refresh-type limits and 819 otherwise. Nothing is built for an unknown id or an empty item
    /// list.
    /// </summary>
    public void addEventShopUI(uint eventid)
    {   
        //清空panel
        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignEventCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }
        m_shardShopCtrl.m_dictNoShopSignEventCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignEventViewCtrl = null;
        EventShop em = null;
        if (Global.event_shops.ContainsKey(eventid))
        {
            em = Global.event_shops[eventid];
        }
        if (em != null && em.m_items.Count > 0)
        {
            int num = 0;
            // Expects a panel for em.id, which exists only if the shop was open when
            // addEventShopPanel last ran.
            EventShopPanel_Ctrl ctrl = m_shardShopCtrl.m_eventshopCtrls[em.id];
            List<_event_shop_item> tempEvShItem = new List<_event_shop_item>();
            foreach (ShopItem eventshopitem in em.m_items.Values)
            {
                _event_shop_item temp = Global.getTemplate("event_shop_item", eventshopitem.treasure.id) as _event_shop_item;
                if (temp != null)
                {
                    tempEvShItem.Add(temp);
                }
            }
            tempEvShItem.Sort(eventShopItemSortBySortId);

            if (em.template.isdiscount)
            {
                foreach (_event_shop_item its in tempEvShItem)
                {
                    // Looks items up again by template id, which assumes m_items is keyed by the
                    // same id as treasure.id used in the template lookup above.
                    ShopItem eventshopitem = em.m_items[its.id];
                    // num % 6 == 0 already implies num is 0 or at least 6, so a page starts every
                    // 6 items. index = num / 6 + 1 and x = 230 + (index - 1) * 851, giving 230,
                    // 1081 and 1932 for num 0, 6 and 12.
                    if (num % 6 == 0)
                    {
                        if (num == 0 || num >= 6)
                        {
                            int index = num / 6 + 1;
                            GameObject ui_noshopsign_obj = NGUIAddChild(ctrl.m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "DiscountShop_sign") as GameObject));
                            ui_noshopsign_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                            NoShopSignView_Ctrl noshopsignctrl = ui_noshopsign_obj.GetComponent<NoShopSignView_Ctrl>();
                            if (noshopsignctrl != null)
                            {
                                cur_NoShopSignEventViewCtrl = noshopsignctrl;
                                m_shardShopCtrl.m_dictNoShopSignEventCtrl.Add(index, noshopsignctrl);
                            }
                        }
                    }
                    GameObject ui_obj = NGUIAddChild(cur_NoShopSignEventViewCtrl.m_grid.gameObject, (BaseAsset.LoadAsset(basebundle, "DiscountShopItem") as GameObject));
                    MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj.GetComponent<MysteryShopItem_Ctrl>();
                    m_mysteryShopItemCtrl.Init(this, eventshopitem, MysteryShopItem_Ctrl.ShopType.kEventShop, false);

                    if (eventshopitem.m_buyLimit > -1)
                    {
                        if (eventshopitem.m_buyLimitType == ShopItem.BuyLimitType.kRefresh)
                        {
                            m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, eventshopitem.m_buyLimit);
                        }
                        else
                        {
                            m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(819, eventshopitem.m_buyLimit);
                        }
                    }
                    m_mysteryShopItemCtrl.SetDelegateBuySure(BuyEventShop);
                    m_mysteryShopItemCtrl.m_objSoldOut.SetActive(eventshopitem.got);
                    m_mysteryShopItemCtrl.m_objUnsold.SetActive(!eventshopitem.got);
                    num++;
                }
            }
            else
            {
                foreach (_event_shop_item its in tempEvShItem)
                {
                    ShopItem eventshopitem = em.m_items[its.id];
                    // Same paging with 8 per page and the normal prefabs. num 0, 8 and 16 open
                    // pages at x 230, 1081 and 1932.
                    if (num % 8 == 0)
                    {
                        if (num == 0 || num >= 8)
                        {
                            int index = num / 8 + 1;
                            GameObject ui_noshopsign_obj = NGUIAddChild(ctrl.m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "no_shop_sign") as GameObject));
                            ui_noshopsign_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                            NoShopSignView_Ctrl noshopsignctrl = ui_noshopsign_obj.GetComponent<NoShopSignView_Ctrl>();
                            if (noshopsignctrl != null)
                            {
                                cur_NoShopSignEventViewCtrl = noshopsignctrl;
                                m_shardShopCtrl.m_dictNoShopSignEventCtrl.Add(index, noshopsignctrl);
                            }
                        }
                    }
                    GameObject ui_obj = NGUIAddChild(cur_NoShopSignEventViewCtrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
                    MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj.GetComponent<MysteryShopItem_Ctrl>();
                    m_mysteryShopItemCtrl.Init(this, eventshopitem, MysteryShopItem_Ctrl.ShopType.kEventShop, false);

                    if (eventshopitem.m_buyLimit > -1)
                    {
                        if (eventshopitem.m_buyLimitType == ShopItem.BuyLimitType.kRefresh)
                        {
                            m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, eventshopitem.m_buyLimit);
                        }
                        else
                        {
                            m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(819, eventshopitem.m_buyLimit);
                        }
                    }
                    m_mysteryShopItemCtrl.SetDelegateBuySure(BuyEventShop);
                    m_mysteryShopItemCtrl.m_objSoldOut.SetActive(eventshopitem.got);
                    m_mysteryShopItemCtrl.m_objUnsold.SetActive(!eventshopitem.got);
                    num++;
                }
            }            
            foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
            {
                ctrl_1.m_grid.Reposition();
            }
            // Collects the pages for centring, shows the arrows only when there is more than one
            // page, and scrolls back to the start.
            ctrl.m_centerOnChild.CollectChild();
            //roll and reset
            ctrl.m_objarrowses.SetActive(ctrl.m_centerOnChild.list.Count > 1);
            ctrl.m_scrollView.ResetPosition();
        }
    }
    /// <summary>
    /// Builds the arena grid in pages of 8 under sub_ctrls[kJJC]. m_dictNoShopSignArenaCtrl is
    /// shared with the tournament, recycle-coin, fashion and idshop grids, so each builder first
    /// destroys whatever pages the previous one left. Arena items buy directly through BuyItem,
    /// with no confirmation dialog.
    /// </summary>
    public void AddArenaShopUI()
    {

        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }
        m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignArenaViewCtrl = null;

        if (Global.arena_shop_items.Count != 0)
        {
            int num = 0;
            foreach (ShopItem shopitem in Global.arena_shop_items.Values)
            {
                // Page index = num / 8 + 1 and x = 230 + (index - 1) * 851. For example, num 8
                // starts page 2 at x 1081.
                if (num % 8 == 0)
                {
                    if (num == 0||num>=8)
                    {
                        int index = num / 8+1;
                        GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kJJC].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "no_shop_sign") as GameObject));
                        ui_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                        NoShopSignView_Ctrl ctrl = ui_obj.GetComponent<NoShopSignView_Ctrl>();
                        if (ctrl != null)
                        {
                            cur_NoShopSignArenaViewCtrl = ctrl;
                            m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Add(index, ctrl);
                        }
                    }
                }
                GameObject ui_obj_1 = NGUIAddChild(cur_NoShopSignArenaViewCtrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
                MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj_1.GetComponent<MysteryShopItem_Ctrl>();
                m_mysteryShopItemCtrl.Init(this, shopitem, MysteryShopItem_Ctrl.ShopType.kArenaShop, m_isShopItemNew[(int)ShopBuyType.kJJC]);

                if (shopitem.m_buyLimit <= -1)
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.gameObject.SetActive(false);
                    m_mysteryShopItemCtrl.m_objBuyLimit.SetActive(false);
                }
                else
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, shopitem.m_buyLimit);
                }               
                m_mysteryShopItemCtrl.SetDelegateBuySure(BuyItem);
                m_mysteryShopItemCtrl.m_objSoldOut.SetActive(shopitem.got);
                m_mysteryShopItemCtrl.m_objUnsold.SetActive(!shopitem.got);               
                num++;
            }
            foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
            {
                ctrl_1.m_grid.Reposition();
            }
        }

        m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kJJC].CenterChild();
    }

    /// <summary>
    /// Same layout as the arena grid, but under sub_ctrls[kTournament] with the tournament item
    /// type and new flag. It clears and refills the same shared page dictionary.
    /// </summary>
    public void AddTournamentShopUI()
    {
        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }
        m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignArenaViewCtrl = null;

        if (Global.tournament_shop_items.Count != 0)
        {
            int num = 0;
            foreach (ShopItem shopitem in Global.tournament_shop_items.Values)
            {
                if (num % 8 == 0)
                {
                    if (num == 0 || num >= 8)
                    {
                        int index = num / 8 + 1;
                        GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kTournament].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "no_shop_sign") as GameObject));
                        ui_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                        NoShopSignView_Ctrl ctrl = ui_obj.GetComponent<NoShopSignView_Ctrl>();
                        if (ctrl != null)
                        {
                            cur_NoShopSignArenaViewCtrl = ctrl;
                            m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Add(index, ctrl);
                        }
                    }
                }
                GameObject ui_obj_1 = NGUIAddChild(cur_NoShopSignArenaViewCtrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
                MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj_1.GetComponent<MysteryShopItem_Ctrl>();
                m_mysteryShopItemCtrl.Init(this, shopitem, MysteryShopItem_Ctrl.ShopType.kTournamentShop, m_isShopItemNew[(int)ShopBuyType.kTournament]);

                if (shopitem.m_buyLimit <= -1)
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.gameObject.SetActive(false);
                    m_mysteryShopItemCtrl.m_objBuyLimit.SetActive(false);
                }
                else
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, shopitem.m_buyLimit);
                }
                m_mysteryShopItemCtrl.SetDelegateBuySure(BuyItem);
                m_mysteryShopItemCtrl.m_objSoldOut.SetActive(shopitem.got);
                m_mysteryShopItemCtrl.m_objUnsold.SetActive(!shopitem.got);
                num++;
            }
            foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
            {
                ctrl_1.m_grid.Reposition();
            }
        }
        m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kTournament].CenterChild();
    }

    /// <summary>
    /// Same paging as the arena grid. The limit label chooses text 1371 for refresh-type limits and
    /// 819 otherwise, and buying goes through BuyRecycleCoinShop's consume dialog.
    /// </summary>
    public void AddRecycleCoinShopUI()
    {

        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }
        m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignArenaViewCtrl = null;

        if (Global.recycle_coin_shop_items.Count != 0)
        {
            int num = 0;
            foreach (ShopItem shopitem in Global.recycle_coin_shop_items.Values)
            {
                if (num % 8 == 0)
                {
                    if (num == 0 || num >= 8)
                    {
                        int index = num / 8 + 1;
                        GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kRecycleCoin].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "no_shop_sign") as GameObject));
                        ui_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                        NoShopSignView_Ctrl ctrl = ui_obj.GetComponent<NoShopSignView_Ctrl>();
                        if (ctrl != null)
                        {
                            cur_NoShopSignArenaViewCtrl = ctrl;
                            m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Add(index, ctrl);
                        }
                    }
                }
                GameObject ui_obj_1 = NGUIAddChild(cur_NoShopSignArenaViewCtrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
                MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj_1.GetComponent<MysteryShopItem_Ctrl>();
                m_mysteryShopItemCtrl.Init(this, shopitem, MysteryShopItem_Ctrl.ShopType.kRecycleCoinShop, m_isShopItemNew[(int)ShopBuyType.kRecycleCoin]);

                if (shopitem.m_buyLimit <= -1)
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.gameObject.SetActive(false);
                    m_mysteryShopItemCtrl.m_objBuyLimit.SetActive(false);
                }
                else if(shopitem.m_buyLimitType == ShopItem.BuyLimitType.kRefresh)
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, shopitem.m_buyLimit);
                }
                else
                {
                    m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(819, shopitem.m_buyLimit);
                }
                m_mysteryShopItemCtrl.SetDelegateBuySure(BuyRecycleCoinShop);
                m_mysteryShopItemCtrl.m_objSoldOut.SetActive(shopitem.got);
                m_mysteryShopItemCtrl.m_objUnsold.SetActive(!shopitem.got);
                num++;
            }
            foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
            {
                ctrl_1.m_grid.Reposition();
            }
        }

        m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kRecycleCoin].CenterChild();
    }
    /// <summary>
    /// Builds the fashion grid in pages of 5 using SkinShop_sign pages and the bundle's ShopItem
    /// prefab. Each item needs its card_fashion template and that template's card_template for the
    /// name label. For example, an item not yet got whose card the player lacks shows the no-card
    /// marker and hides the unsold state.
    /// </summary>
    public void AddFashionShopUI()
    {
        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }
        m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignArenaViewCtrl = null;
        if (Global.fashion_shop_items.Count != 0)
        {
            int num = 0;
            foreach (ShopItem shopitem in Global.fashion_shop_items.Values)
            {
                // index = num / 5 + 1, so num 0, 5 and 10 open pages at x 230, 1081 and 1932.
                if (num % 5 == 0)
                {
                    if (num == 0 || num >= 5)
                    {
                        int index = num / 5 + 1;
                        GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kFashion].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "SkinShop_sign") as GameObject));
                        ui_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                        NoShopSignView_Ctrl ctrl = ui_obj.GetComponent<NoShopSignView_Ctrl>();
                        if (ctrl != null)
                        {
                            cur_NoShopSignArenaViewCtrl = ctrl;
                            m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Add(index, ctrl);
                        }
                    }
                }
                GameObject ui_obj_1 = NGUIAddChild(cur_NoShopSignArenaViewCtrl.m_grid.gameObject, BaseAsset.LoadAsset(basebundle, "ShopItem") as GameObject);
                MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj_1.GetComponent<MysteryShopItem_Ctrl>();
                _card_fashion fashion_templ = Global.getTemplate("card_fashion", (uint)shopitem.treasure.param0) as Database._card_fashion;
                _card_template card_templ = Global.getTemplate("card_template", fashion_templ.idcard_template) as Database._card_template;
                m_mysteryShopItemCtrl.Init(this, shopitem, MysteryShopItem_Ctrl.ShopType.kFashionShop, false);

                m_mysteryShopItemCtrl.SetDelegateBuySure(BuyFashion);
                bool has_card = Global.character_.hasCard(fashion_templ.idcard_template);
                m_mysteryShopItemCtrl.m_objSoldOut.SetActive(shopitem.got);
                // Buying is offered only when the fashion is not owned and the character has the
                // card it belongs to.
                m_mysteryShopItemCtrl.m_objUnsold.SetActive(!shopitem.got && has_card);
                if (m_mysteryShopItemCtrl.m_objNoCard != null)
                {
                    m_mysteryShopItemCtrl.m_objNoCard.SetActive(!shopitem.got && !has_card);
                }
                m_mysteryShopItemCtrl.m_lbCardName.text = card_templ.name;
                num++;
            }
            foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
            {
                ctrl_1.m_grid.Reposition();
            }
        }
        m_shardShopCtrl.sub_ctrls[(int)ShopBuyType.kFashion].CenterChild();
    }
    /// <summary>
    /// Builds the grid for one idshop from the character's shop_items, ordered by sort_id and then
    /// id so the layout is fixed. Pages of 8 go under sub_ctrls[(int)type], and the item type comes
    /// from mystery_shop_types. For example, kDuel (8) with idshop 9 uses ShopType.kDuel and the
    /// new flag at index 8.
    /// </summary>
    public void AddShopItemUI(ShopBuyType type , uint idshop)
    {
        foreach (NoShopSignView_Ctrl ctrl in m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Values)
        {
            UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
        }
        m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Clear();
        NoShopSignView_Ctrl cur_NoShopSignArenaViewCtrl = null;

        List<ShopItem> array = new List<ShopItem>();
        foreach (ShopItem shopitem in Global.character_.shop_items.Values)
        {
            if (shopitem.idshop != idshop)
                continue;
            array.Add(shopitem);
        }
        array.Sort((ShopItem a, ShopItem b)=>{
            if (a.sort_id == b.sort_id)
                return a.id.CompareTo(b.id);
            return a.sort_id.CompareTo(b.sort_id);
        });
        int num = 0;
        foreach (ShopItem shopitem in array)
        {
            if (num % 8 == 0)
            {
                if (num == 0 || num >= 8)
                {
                    int index = num / 8 + 1;
                    GameObject ui_obj = NGUIAddChild(m_shardShopCtrl.sub_ctrls[(int)type].m_panel.gameObject, (BaseAsset.LoadAsset(basebundle, "no_shop_sign") as GameObject));
                    ui_obj.transform.localPosition = new Vector3(230 + (index - 1) * 851, -183, 0);
                    NoShopSignView_Ctrl ctrl = ui_obj.GetComponent<NoShopSignView_Ctrl>();
                    if (ctrl != null)
                    {
                        cur_NoShopSignArenaViewCtrl = ctrl;
                        m_shardShopCtrl.m_dictNoShopSignArenaCtrl.Add(index, ctrl);
                    }
                }
            }
            GameObject ui_obj_1 = NGUIAddChild(cur_NoShopSignArenaViewCtrl.m_grid.gameObject, LoadMainAsset("ui/shopitem") as GameObject);
            MysteryShopItem_Ctrl m_mysteryShopItemCtrl = ui_obj_1.GetComponent<MysteryShopItem_Ctrl>();
            m_mysteryShopItemCtrl.Init(this, shopitem, mystery_shop_types[(int)type], m_isShopItemNew[(int)type]);
            if (shopitem.m_buyLimit <= -1)
            {
                m_mysteryShopItemCtrl.m_lbBuyLimit.gameObject.SetActive(false);
                m_mysteryShopItemCtrl.m_objBuyLimit.SetActive(false);
            }
            else
            {
                m_mysteryShopItemCtrl.m_lbBuyLimit.text = Global.formatText(1371, shopitem.m_buyLimit);
            }
            m_mysteryShopItemCtrl.SetDelegateBuySure(BuyShopItem);
            m_mysteryShopItemCtrl.m_objSoldOut.SetActive(shopitem.got);
            m_mysteryShopItemCtrl.m_objUnsold.SetActive(!shopitem.got);
            num++;
        }
        foreach (NoShopSignView_Ctrl ctrl_1 in m_shardShopCtrl.m_dictNoShopSignViewCtrl.Values)
        {
            ctrl_1.m_grid.Reposition();
        }

        m_shardShopCtrl.sub_ctrls[(int)type].CenterChild();
    }
    /// <summary>
    /// Stores the pending item and control, then asks for confirmation with text 584, filled with
    /// the price and item name. Only a yes answer reaches BuyItem through buySure.
    /// </summary>
    public void shardShopBuyItem(ShopItem shopitem, MysteryShopItem_Ctrl ctrl)
    {
        currentShopItem = shopitem;
        currentCtrl = ctrl;
        GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(584, currentShopItem.m_mysteryShopPrice.ToString(), currentShopItem.treasure.m_name), buySure);     
    }

    /// <summary>
    /// Pending purchase kept between a confirmation dialog and the request. The buy methods set
    /// both fields back to null once the request has been handled.
    /// </summary>
    ShopItem currentShopItem;
    MysteryShopItem_Ctrl currentCtrl;
    /// <summary>
    /// Treasure id held while GetBonusUI shows the bought item with the id zeroed. BuyTreasureSure
    /// or BuyShopSignSure puts it back.
    /// </summary>
    uint saveId;
    private void buySure(bool bOK, object arg)
    {
        if (bOK)
        {
            BuyItem(currentShopItem, currentCtrl);
        }
    }

    /// <summary>
    /// Builds a 0x221 purchase whose shop_id is the enum value plus one, for example kJJC gives 2.
    /// Each shop type checks the player's balance with its own code before sending. A failed check
    /// plays the fail sound and shows a notice. The reply goes to sc_buy_shardshop_item_0x221,
    /// which needs m_currentBuyItem, so that field is set before sending.
    /// </summary>
    public void BuyItem(ShopItem shopitem, MysteryShopItem_Ctrl ctrl)
    {
        CSBuyShardShopItem_0x221 p = new CSBuyShardShopItem_0x221();
        Treasure treasure = shopitem.treasure;
        p.shop_id = (uint)m_shopBuyType+1;
        p.treasure_type = (uint)treasure.type;
        p.param0 = treasure.param0;
        p.count = treasure.param1;
        p.delivery_id = (uint)Global.shardshop_delivery_id;
        p.item_id = treasure.id;

        if (m_shopBuyType == ShopBuyType.kCardShard)
        {
            if (!Global.character_.checkBonus((byte)25, 0, shopitem.m_mysteryShopPrice))
            {
                Global.PlaySystemSound("general", "fail");
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(92), null);
            }
            else
            {
                p.price = shopitem.m_mysteryShopPrice;
                m_currentBuyItem = ctrl;
                m_currentBuyItem.m_objNewLabel.SetActive(false);
                Global.m_client.Send<CSBuyShardShopItem_0x221>((ushort)0x221, p, new game.net.Handler.delegate_handler(sc_buy_shardshop_item_0x221));
            }
        }
        //JJC购买物品
        else if (m_shopBuyType == ShopBuyType.kJJC)
        {
            if (!Global.character_.checkBonus((byte)48, 0, shopitem.m_mysteryShopPrice))
            {
                Global.PlaySystemSound("general", "fail");
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(93), null);
            }
            else
            {
                p.price = shopitem.m_mysteryShopPrice;
                m_currentBuyItem = ctrl;
                m_currentBuyItem.m_objNewLabel.SetActive(false);
                Global.m_client.Send<CSBuyShardShopItem_0x221>((ushort)0x221, p, new game.net.Handler.delegate_handler(sc_buy_shardshop_item_0x221));
            }
        }
        else if (m_shopBuyType == ShopBuyType.kEvent)
        {
            if (!Global.character_.checkBonus((byte)0, 0, shopitem.m_mysteryShopPrice))
            {
                Global.PlaySystemSound("general", "fail");
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(94), null);
            }
        }  
        else if (m_shopBuyType == ShopBuyType.kTournament)
        {
            if (!Global.character_.checkBonus((byte)14, 0, shopitem.m_mysteryShopPrice))
            {
                Global.PlaySystemSound("general", "fail");
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(93), null);
            }
            else
            {
                p.price = shopitem.m_mysteryShopPrice;
                m_currentBuyItem = ctrl;
                m_currentBuyItem.m_objNewLabel.SetActive(false);
                Global.m_client.Send<CSBuyShardShopItem_0x221>((ushort)0x221, p, new game.net.Handler.delegate_handler(sc_buy_shardshop_item_0x221));
            }
        }
        else if (m_shopBuyType == ShopBuyType.kFashion)
        {
            // Fashion purchases look up the template by param0 and check coin_type before sending.
            // p.price is not set on this branch.
            _card_fashion templ = Global.getTemplate("card_fashion", (uint)shopitem.treasure.param0) as Database._card_fashion;
            if (!Global.character_.checkBonus(templ.coin_type, templ.coin_param1, templ.coin_param1))
            {
                Global.PlaySystemSound("general", "fail");
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(93), null);
            }
            else
            {
                m_currentBuyItem = ctrl;
                Global.m_client.Send<CSBuyShardShopItem_0x221>((ushort)0x221, p, new game.net.Handler.delegate_handler(sc_buy_shardshop_item_0x221));
            }
        }
        // The pending fields are cleared whether or not a request was sent.
        currentShopItem = null;
        currentCtrl = null;
    }
    /// <summary>
    /// Reply to a 0x221 item purchase. The treasure id is saved and zeroed while GetBonusUI shows
    /// the item, and is_newcard marks whether it is new. BuyTreasureSure restores the id when the
    /// popup is confirmed.
    /// </summary>
    public void sc_buy_shardshop_item_0x221(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCBuyShardShopItem_0x221 p = pktObj as SCBuyShardShopItem_0x221;
        LeanList<Treasure> treasures = new LeanList<Treasure>();
        saveId = m_currentBuyItem.m_shopItem.treasure.id;
        m_currentBuyItem.m_shopItem.treasure.id = 0;
        m_currentBuyItem.m_shopItem.treasure.m_isnew = p.is_newcard;
        treasures.Add(m_currentBuyItem.m_shopItem.treasure);
        UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, BuyTreasureSure);
    }
    /// <summary>
    /// Same as the item reply, but for the shop sign item held by the sign view, and it finishes in
    /// BuyShopSignSure.
    /// </summary>
    public void sc_buy_shop_sign_0x221(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCBuyShardShopItem_0x221 p = pktObj as SCBuyShardShopItem_0x221;
        LeanList<Treasure> treasures = new LeanList<Treasure>();
        saveId = m_shardShopCtrl.m_shopSignViewCtrl.m_shopItem.treasure.id;
        m_shardShopCtrl.m_shopSignViewCtrl.m_shopItem.treasure.id = 0;
        m_shardShopCtrl.m_shopSignViewCtrl.m_shopItem.treasure.m_isnew = p.is_newcard;
        treasures.Add(m_shardShopCtrl.m_shopSignViewCtrl.m_shopItem.treasure);
        UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, BuyShopSignSure);
    }
    /// <summary>
    /// 购买活动商店物品
    /// </summary>
    /// <param name="shopitem"></param>
    /// <param name="ctrl"></param>
    public void BuyEventShop(ShopItem shopitem, MysteryShopItem_Ctrl ctrl)
    {
        currentShopItem = shopitem;
        currentCtrl = ctrl;
        if (shopitem.cost.type == (byte)EnumBonusType.YUANBAO || shopitem.cost.type == (byte)EnumBonusType.DIAMOND)
        {
            BaseUI.ConsumeTip(shopitem.cost.type, shopitem.cost.param0, shopitem.cost.param1, eventShopBuyItemSure, Global.formatText(1390, shopitem.treasure.m_name), ctrl);
        }
        else
        {
            cs_event_shop_buy_0x716();
        }
    }

    /// <summary>
    /// The consume values given to this callback are ignored. The request copies the cost from
    /// currentShopItem instead.
    /// </summary>
    private void eventShopBuyItemSure(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            cs_event_shop_buy_0x716();
        }
    }
    /// <summary>
    /// Shared by the event and recycle-coin purchases. While true, further purchase calls return
    /// without sending. Only the start of a reply handler sets it false again, even when the packet
    /// is null.
    /// </summary>
    bool sended = false;
    /// <summary>
    /// ownerid is filled only for a positive event id that is present in Global.event_shops. Item
    /// and cost are copied into wire treasures, and itemid is passed as the callback argument. The
    /// pending fields are cleared right after sending.
    /// </summary>
    public void cs_event_shop_buy_0x716()
    {
        if (!sended)
        {
            sended = true;
            CSEventShopBuy_0x716 p = new CSEventShopBuy_0x716();
            p.eventid = m_eventId;
            if(m_eventId>0&&Global.event_shops.ContainsKey(m_eventId))
            {
                p.ownerid = Global.event_shops[m_eventId].owner_id;
            }
            p.itemid = currentShopItem.treasure.id;
            p.item = new game.net.data.CtoS.Treasure();
            p.item.type = (uint)currentShopItem.treasure.type;
            p.item.param0 = currentShopItem.treasure.param0;
            p.item.param1 = currentShopItem.treasure.param1;
            p.cost = new game.net.data.CtoS.Treasure();
            p.cost.type = currentShopItem.cost.type;
            p.cost.param0 = currentShopItem.cost.param0;
            p.cost.param1 = currentShopItem.cost.param1;
            m_currentBuyItem = currentCtrl;
            m_currentBuyItem.m_objNewLabel.SetActive(false);
            Global.m_client.Send<CSEventShopBuy_0x716>((ushort)0x716, p, new game.net.Handler.delegate_handler(sc_event_shop_buy_0x716), p.itemid);   
            currentShopItem = null;
            currentCtrl = null;
        }
    }

    /// <summary>
    /// Only result 1 shows the reward. Other results do nothing beyond releasing the sended flag.
    /// Both the shop item's and the treasure's new flags take is_newcard before the popup.
    /// </summary>
    public void sc_event_shop_buy_0x716(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
            return;
        SCEventShopBuy_0x716 p = pktObj as SCEventShopBuy_0x716;
        if (p.result == (byte)1)
        {
            LeanList<Treasure> treasures = new LeanList<Treasure>();
            saveId = m_currentBuyItem.m_shopItem.treasure.id;
            m_currentBuyItem.m_shopItem.treasure.id = 0;
            m_currentBuyItem.m_shopItem.m_isnew = p.is_newcard;
            m_currentBuyItem.m_shopItem.treasure.m_isnew = p.is_newcard;
            treasures.Add(m_currentBuyItem.m_shopItem.treasure);
            UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, BuyTreasureSure);
        }       
    }

    #region 物品购买  回收币
    /// <summary>
    /// 购买回收币商店 物品
    /// </summary>
    /// <param name="shopitem"></param>
    /// <param name="ctrl"></param>
    public void BuyRecycleCoinShop(ShopItem shopitem, MysteryShopItem_Ctrl ctrl)
    {
        currentShopItem = shopitem;
        currentCtrl = ctrl;
        BaseUI.ConsumeTip(shopitem.cost.type, shopitem.cost.param0, shopitem.cost.param1, recycleCoinShopBuyItemSure, Global.formatText(1390, shopitem.treasure.m_name), ctrl);      
    }

    private void recycleCoinShopBuyItemSure(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            cs_recycle_coin_shop_buy_0x70D();
        }
    }
    /// <summary>
    /// Same request building as the event purchase, without event or owner ids. It shares the
    /// sended flag, so an event purchase and a recycle purchase cannot be in flight together.
    /// </summary>
    public void cs_recycle_coin_shop_buy_0x70D()
    {
        if (!sended)
        {
            sended = true;
            CSRecycleCoinShopBuy_0x70D p = new CSRecycleCoinShopBuy_0x70D();
            p.itemid = currentShopItem.treasure.id;
            p.item = new game.net.data.CtoS.Treasure();
            p.item.type = (uint)currentShopItem.treasure.type;
            p.item.param0 = currentShopItem.treasure.param0;
            p.item.param1 = currentShopItem.treasure.param1;
            p.cost = new game.net.data.CtoS.Treasure();
            p.cost.type = currentShopItem.cost.type;
            p.cost.param0 = currentShopItem.cost.param0;
            p.cost.param1 = currentShopItem.cost.param1;
            m_currentBuyItem = currentCtrl;
            m_currentBuyItem.m_objNewLabel.SetActive(false);
            Global.m_client.Send<CSRecycleCoinShopBuy_0x70D>((ushort)0x70D, p, new game.net.Handler.delegate_handler(sc_recycle_coin_shop_buy_0x70D));
            currentShopItem = null;
            currentCtrl = null;
        }
    }

    /// <summary>
    /// Success handling matches sc_event_shop_buy_0x716, and the popup callback is also
    /// BuyTreasureSure.
    /// </summary>
    public void sc_recycle_coin_shop_buy_0x70D(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
            return;
        SCRecycleCoinShopBuy_0x70D p = pktObj as SCRecycleCoinShopBuy_0x70D;
        if (p.result == (byte)1)
        {
            LeanList<Treasure> treasures = new LeanList<Treasure>();
            saveId = m_currentBuyItem.m_shopItem.treasure.id;
            m_currentBuyItem.m_shopItem.treasure.id = 0;
            m_currentBuyItem.m_shopItem.m_isnew = p.is_newcard;
            m_currentBuyItem.m_shopItem.treasure.m_isnew = p.is_newcard;
            treasures.Add(m_currentBuyItem.m_shopItem.treasure);
            UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, BuyTreasureSure);
        }
    } 
    #endregion

    #region 物品购买  皮肤商店
    /// <summary>
    /// 购买皮肤商店 物品
    /// </summary>
    /// <param name="shopitem"></param>
    /// <param name="ctrl"></param>
    public void BuyFashion(ShopItem shopitem, MysteryShopItem_Ctrl ctrl)
    {
        _card_fashion templ = Global.getTemplate("card_fashion", (uint)shopitem.treasure.param0) as Database._card_fashion;
        BaseUI.ConsumeTip(templ.coin_type, templ.coin_param0, templ.coin_param1, _BuyFashionSure,674,ctrl);
    }

    /// <summary>
    /// Builds the 0x16C request from the control's fashion id and the template's coin fields.
    /// m_currentBuyItem is assigned before sending, since the reply marks that control as sold out.
    /// </summary>
    private void _BuyFashionSure(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        MysteryShopItem_Ctrl ctrl = arg as MysteryShopItem_Ctrl;
        if (bOK)
        {
            _card_fashion templ = Global.getTemplate("card_fashion", (uint)ctrl.m_shopItem.treasure.param0) as Database._card_fashion;
            m_currentBuyItem = ctrl;
            CSCardFashionBuy_0x16C p = new CSCardFashionBuy_0x16C();
            Treasure t = ctrl.m_shopItem.treasure;
            p.id = (uint)t.param0;
            p.consume = new game.net.data.CtoS.Consume();
            p.consume.type = (uint)templ.coin_type;
            p.consume.param0 = templ.coin_param0;
            p.consume.count = templ.coin_param1;
            Global.m_client.Send<CSCardFashionBuy_0x16C>((ushort)0x16C, p, new game.net.Handler.delegate_handler(sc_cardfashion_buy_0x16C));
            currentShopItem = null;
            currentCtrl = null;
        }
    }

    /// <summary>
    /// On result 1 with a bonus, the item is marked sold out at once and the reward shown is built
    /// from the reply's bonus rather than from the shop item. Result 1 without a bonus changes
    /// nothing. Any other result goes to HandlePacketError.
    /// </summary>
    public void sc_cardfashion_buy_0x16C(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCCardFashionBuy_0x16C p = pktObj as SCCardFashionBuy_0x16C;
        if (p.result == (byte)1)
        {
            if (p.bonus != null)
            {
                LeanList<Treasure> treasures = new LeanList<Treasure>();
                saveId = m_currentBuyItem.m_shopItem.treasure.id;
                m_currentBuyItem.m_shopItem.treasure.id = 0;
                m_currentBuyItem.m_objSoldOut.SetActive(true);
                m_currentBuyItem.m_objUnsold.SetActive(false);
                Treasure t = new Treasure(p.bonus);
                treasures.Add(t);
                UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, BuyTreasureSure);
            }
            
        }
        else
        {
            BaseUI.HandlePacketError((p.result));
        }
    } 
    #endregion

    #region get bonus

    /// <summary>
    /// Popup callback after a reward. It restores the saved treasure id and redraws the limit label
    /// from whatever m_buyLimit now holds. Event and recycle shops choose text 1371 or 819 by limit
    /// type. A limit of 0 plays animation 1 and hides the limit widget, and event items also switch
    /// to sold out. Other shop types only restore the id before the controller refreshes.
    /// </summary>
    public void BuyTreasureSure()
    {
        m_currentBuyItem.m_shopItem.treasure.id = saveId;
        if (m_shopBuyType == ShopBuyType.kCardShard)
        {
            m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(1371, m_currentBuyItem.m_shopItem.m_buyLimit);
            if (m_currentBuyItem.m_shopItem.m_buyLimit == 0)
            {
                m_currentBuyItem.playAnim(1);
                m_currentBuyItem.m_objBuyLimit.SetActive(false);
            }
        }
        else if (m_shopBuyType == ShopBuyType.kJJC)
        {
            m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(1371, m_currentBuyItem.m_shopItem.m_buyLimit);
            if (m_currentBuyItem.m_shopItem.m_buyLimit == 0)
            {
                m_currentBuyItem.playAnim(1);
                m_currentBuyItem.m_objBuyLimit.SetActive(false);
            }
        }
        //需要显示的部分
        else if (m_shopBuyType == ShopBuyType.kEvent)
        {
            if (m_currentBuyItem.m_shopItem.m_buyLimitType == ShopItem.BuyLimitType.kRefresh)//回复
            {
                m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(1371, m_currentBuyItem.m_shopItem.m_buyLimit);
            }
            else
            {
                m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(819, m_currentBuyItem.m_shopItem.m_buyLimit);
            }
            if (m_currentBuyItem.m_shopItem.m_buyLimit == 0)
            {
                m_currentBuyItem.playAnim(1);
                m_currentBuyItem.m_objBuyLimit.SetActive(false);
                m_currentBuyItem.m_objUnsold.SetActive(false);
                m_currentBuyItem.m_objSoldOut.SetActive(true);
            }
        }
        else if (m_shopBuyType == ShopBuyType.kTournament)
        {
            m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(1371, m_currentBuyItem.m_shopItem.m_buyLimit);
            if (m_currentBuyItem.m_shopItem.m_buyLimit == 0)
            {
                m_currentBuyItem.playAnim(1);
                m_currentBuyItem.m_objBuyLimit.SetActive(false);
            }
        }

        else if (m_shopBuyType == ShopBuyType.kRecycleCoin)
        {
            if (m_currentBuyItem.m_shopItem.m_buyLimitType == ShopItem.BuyLimitType.kRefresh)//回复
            {
                m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(1371, m_currentBuyItem.m_shopItem.m_buyLimit);
            }
            else
            {
                m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(819, m_currentBuyItem.m_shopItem.m_buyLimit);
            }
            if (m_currentBuyItem.m_shopItem.m_buyLimit == 0)
            {
                m_currentBuyItem.playAnim(1);
                m_currentBuyItem.m_objBuyLimit.SetActive(false);
            }
        }
        m_shardShopCtrl.RealInit();
    }
    /// <summary>
    /// Restores the shop sign id, plays its animation, hides its unsold marker and refreshes the
    /// controller.
    /// </summary>
    public void BuyShopSignSure()
    {
        m_shardShopCtrl.m_shopSignViewCtrl.m_shopItem.treasure.id = saveId;
        m_shardShopCtrl.m_shopSignViewCtrl.playAnim(1);
        m_shardShopCtrl.m_shopSignViewCtrl.m_objUnSoldOut.SetActive(false);
        m_shardShopCtrl.RealInit();
    }
    #endregion

    /// <summary>
    /// Confirmation for the global shop sign item, using the same text 584 as normal card shard
    /// items.
    /// </summary>
    public void buyShopSignItem()
    {
        GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(584, Global.shop_sign_treasure.m_mysteryShopPrice.ToString(), Global.shop_sign_treasure.treasure.m_name), buyShopSignSure);
        
    }

    public void buyShopSignSure(bool bOK, object arg)
    {
        if (bOK)
        {
            BuyShopSign();
        }
    }

    /// <summary>
    /// Builds the same 0x221 layout as BuyItem from Global.shop_sign_treasure. A request is sent
    /// only while the card shard shop is selected and the balance check passes. A failed check
    /// shows text 92 without the fail sound, and the reply is handled by sc_buy_shop_sign_0x221.
    /// </summary>
    public void BuyShopSign()
    {
        CSBuyShardShopItem_0x221 p = new CSBuyShardShopItem_0x221();
        ShopItem shopitem = Global.shop_sign_treasure;
        Treasure treasure = shopitem.treasure;
        p.shop_id = (uint)m_shopBuyType+1;
        p.treasure_type = (uint)treasure.type;
        p.param0 = treasure.param0;
        p.count = treasure.param1;
        p.delivery_id = (uint)Global.shardshop_delivery_id;
        p.item_id = treasure.id;

        if (m_shopBuyType == ShopBuyType.kCardShard)
        {
            if (!Global.character_.checkBonus((byte)25, 0, shopitem.m_mysteryShopPrice))
            {               
                GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(92), null);
            }
            else
            {
                p.price = shopitem.m_mysteryShopPrice;
                Global.m_client.Send<CSBuyShardShopItem_0x221>((ushort)0x221, p, new game.net.Handler.delegate_handler(sc_buy_shop_sign_0x221));
            }
        }
    }

    //购买商店物品
    private void BuyShopItem(ShopItem shopitem, MysteryShopItem_Ctrl ctrl)
    {
        m_currentBuyItem = ctrl;
        BaseUI.ConsumeTip(shopitem.template.cost_type, shopitem.template.cost_param0, shopitem.template.cost_param1, _BuyShopItem, 1260, shopitem);
    }

    /// <summary>
    /// Sends the consume values returned by the dialog rather than re-reading the template,
    /// together with the template's id and idshop.
    /// </summary>
    private void _BuyShopItem(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            ShopItem shopitem = arg as ShopItem;
            CSShopItemBuy_0x196 p = new CSShopItemBuy_0x196();
            p.consume = new game.net.data.CtoS.Consume();
            p.consume.type = consumeType;
            p.consume.param0 = consumeParam0;
            p.consume.count = consumeCount;
            p.id = shopitem.template.id;
            p.idshop = shopitem.template.idshop;
            Global.m_client.Send<CSShopItemBuy_0x196>((ushort)0x196, p, new game.net.Handler.delegate_handler(sc_shopitem_buy_0x196));
        }
    }

    /// <summary>
    /// Result 1 with a bonus shows the reward and then runs BuyShopItemEnd. Failures go to
    /// HandlePacketError.
    /// </summary>
    public void sc_shopitem_buy_0x196(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        SCShopItemBuy_0x196 p = pktObj as SCShopItemBuy_0x196;
        if (p.result == (byte)1)
        {
            if (p.bonus != null)
            {
                LeanList<Treasure> treasures = new LeanList<Treasure>();
                Treasure t = new Treasure(p.bonus);
                treasures.Add(t);
                UIManager.getUI<GetBonusUI>().MyLoading(treasures, false, BuyShopItemEnd);
            }
        }
        else
        {
            BaseUI.HandlePacketError((p.result));
        }
    }

    /// <summary>
    /// Values 0 to 8 double as indices into the flag arrays, mystery_shop_types and sub_ctrls, and
    /// value plus one is the shop_id in 0x220 and 0x221 packets. kNumber = 9 is both the count and
    /// the "no shop selected" marker, so a new type needs to be inserted before it and the size-9
    /// arrays and loop grown to match.
    /// </summary>
    public enum ShopBuyType
    {
        kCardShard = 0,
        kJJC = 1,
        kTournament = 2,
        kEvent = 3,
        kFashion = 4,
        kRecycleCoin = 5,
        kContest = 6,
        kGold = 7,
        kDuel = 8,

        kNumber = 9,
    }

    /// <summary>
    /// Finishes an idshop purchase. The treasure id was never zeroed on this path, so no saveId
    /// restore is needed. Only the limit label and the sold-out animation at 0 are updated before
    /// the controller refreshes.
    /// </summary>
    private void BuyShopItemEnd()
    {
        m_currentBuyItem.m_lbBuyLimit.text = Global.formatText(1371, m_currentBuyItem.m_shopItem.m_buyLimit);
        if (m_currentBuyItem.m_shopItem.m_buyLimit == 0)
        {
            m_currentBuyItem.playAnim(1);
            m_currentBuyItem.m_objBuyLimit.SetActive(false);
        }
        m_shardShopCtrl.RealInit();
    }
}
