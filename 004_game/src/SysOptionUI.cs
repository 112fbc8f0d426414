/*
 * Runs the system option screen. It loads the option bundle and the treasure icons, builds the
 * controller once under the UI root, and fills the card, item package, notice, rename, sell and
 * screenshot panels. Start restores the quality, frame rate and audio settings from PlayerPrefs,
 * and each setter writes its new value back there. Notice and screenshot loads share the
 * sub-loading path, so m_loadState must be set before StartLoadingSub for AssetAllLoaded to fill
 * the right panel. Rename and sell send a request together with a reply callback, and the sell
 * callback reads the treasure that the request kept in StoCTreasure.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;

public class SysOptionUI : BaseUI
{
    /// <summary>
    /// Set before a sub-load starts. AssetAllLoaded reads it to choose whether the finished assets
    /// feed the notice panel or the screenshot panel.
    /// </summary>
    public enum LoadState
    {
        kLoadNotice = 1,
        kLoadScreenshot,
    };

    public SysOptionImprove_Ctrl	m_sysOptionCtrl;    //界面控制

    public Database.Treasure StoCTreasure;

    public static bool quality_auto = false;
    /// <summary>
    /// Quality level index passed to QualitySettings. LoadSystemInfo only ever restores 0 or 1 from
    /// storage.
    /// </summary>
    public static int quality_setting = 0;
    /// <summary>
    /// Invoked with no arguments after every SetQuality, so other code can react to a level change.
    /// </summary>
    public static BaseAsset.VoidDelegateFunc quality_func = null;

    /// <summary>
    /// When true, TargetFrame ignores fps_setting and uses -1, which is Unity's platform default
    /// rate.
    /// </summary>
    public static bool fps_auto = false;
    /// <summary>
    /// Index into fps_levels, so it must stay between 0 and 2. The default of 2 selects 60.
    /// </summary>
    public static int fps_setting = 2;
    public static int[] fps_levels = { 20, 30, 60 };    

    public List<NoticeSlide> slides = new List<NoticeSlide>();
    public List<NoticeItem> items = new List<NoticeItem>();

    public LoadState m_loadState = LoadState.kLoadNotice;

    public static void SetQuality(int i)
    {
        Logger.Log("SetQuality:" + i);
        quality_setting = i;
        PlayerPrefs.SetInt("cur_quality", i);
        // The true argument lets Unity apply expensive changes, such as anti-aliasing, at once.
        QualitySettings.SetQualityLevel(quality_setting, true);
        if (quality_func != null)
        {
            quality_func();
        }
    }
    public static bool IsSimpleShadow()
    {
        // Levels 0 and 1 count as simple shadows, and any higher level does not.
        return quality_setting == 0 || quality_setting == 1;
    }

    protected override void Start()
    {
        base.Start();

        // Restores the persisted quality, frame rate and audio settings once the base setup is
        // done.
        LoadSystemInfo();
    }

    public void MyLoading()
    {
        Reloading();
    }
    
    /// <summary>
    /// Queues every asset the screen uses, including one icon per shown treasure, then starts
    /// loading with the loading screen visible.
    /// </summary>
    public override void Reloading()
    {
        AddAsset("ui/optionui");
        AddAsset(Global.character_.CardShow.icon, false);
        AddAsset("ui/rolecardplane");
        AddAsset("ui/itemprefabimprove");
        Global.character_.collectCharacterItem();
        foreach (Database.Treasure tr in Global.character_.package_show_treasures.Values)
        {
            AddAsset(tr.m_icon, false);
        }
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/optionui");
        // The controller is built only on the first Show. Later calls reuse it and only run Init
        // again.
        if (basectrl == null)
        {
            GameObject ui_root = GameObject.Find("UI Root");
            GameObject obj = NGUIAddChild(ui_root, BaseAsset.LoadAsset(basebundle, "optionui") as GameObject);
            basectrl = m_sysOptionCtrl = obj.GetComponent<SysOptionImprove_Ctrl>();
        }

        m_sysOptionCtrl.Init(this);
        OldOptionSetting();
        m_sysOptionCtrl.m_objLeft.SetActive(true);
        m_sysOptionCtrl.m_objRight.SetActive(true);
        // The screenshot panel starts hidden. AssetAllLoaded opens it and hides the left and right
        // panels after a share load.
        m_sysOptionCtrl.m_optionScreenshot_Ctrl.gameObject.SetActive(false);
        Visible2();
    }

    public void SetHelpCard()                                               //显示角色卡
    {
        m_sysOptionCtrl.m_texIcon.mainTexture =  LoadTexture(Global.character_.CardShow.icon);
    }

    public override void EscapeReturn()
    {
        // Closes the innermost open layer first: the item tooltip, then the rename box, then the
        // screenshot panel. Only when none of these is open does Escape leave the screen.
        if (m_sysOptionCtrl.m_itemPackageCtrl.m_optionToolManageCtrl.m_tooltipCtrl.gameObject.activeSelf)
        {
            m_sysOptionCtrl.m_itemPackageCtrl.m_optionToolManageCtrl.HideMyself();
        }
        else if (m_sysOptionCtrl.m_objChangeName.activeSelf)
        {
            m_sysOptionCtrl.ChangeNameCancel();
        }
        else if (m_sysOptionCtrl.m_optionScreenshot_Ctrl.gameObject.activeSelf)
        {
            m_sysOptionCtrl.screenshotReturn();
        }
        else
        {
            Return();
        }
    }

    public void ClearNoticeItem()
    {
    }

    public void SetMainShow()
    {
        m_sysOptionCtrl.SetMainShow();
    }

    /// <summary>
    /// Orders by type, then by id, both ascending. For example, type 2 with id 9 sorts before type
    /// 3 with id 1.
    /// </summary>
    public int SortTreasure(Database.Treasure a, Database.Treasure b)
    {
        int d = a.type.CompareTo(b.type);
        if (d != 0) return d;
        return a.id.CompareTo(b.id);
    }

    /// <summary>
    /// Rebuilds the item grid from scratch. It removes the old item and filler slots, adds one slot
    /// per shown treasure in SortTreasure order, then pads the grid with empty slots.
    /// </summary>
    public void LoadItemPackage()
    {
        m_sysOptionCtrl.m_itemPackageCtrl.Init(this);

        // DestroyImmediate removes the old slots right away, so they are gone before the grid
        // repositions below.
        foreach (Item_Ctrl item_ctrl in m_sysOptionCtrl.m_dictItem.Values)
            DestroyImmediate(item_ctrl.gameObject);
        m_sysOptionCtrl.m_dictItem.Clear();

        for (int i = 0; i < m_sysOptionCtrl.m_itemList.Count; i++)
        {
            DestroyImmediate(m_sysOptionCtrl.m_itemList[i].gameObject);
        }
        m_sysOptionCtrl.m_itemList.Clear();

        List<Database.Treasure> lstTreasurs = new System.Collections.Generic.List<Database.Treasure>();
        foreach (Database.Treasure item in Global.character_.package_show_treasures.Values)
        {
            lstTreasurs.Add(item);
        }
        lstTreasurs.Sort(SortTreasure);
        for (int i = 0; i < lstTreasurs.Count; i++)
        {
            GameObject item = NGUIAddChild(m_sysOptionCtrl.m_itemPackageCtrl.m_grid.gameObject,
                                            LoadMainAsset("ui/itemprefabimprove") as GameObject);

            Item_Ctrl item_ctrl = item.GetComponent<Item_Ctrl>();
            if (item_ctrl != null)
            {
                item_ctrl.Init(lstTreasurs[i], this);
                // Packs the type into the high 16 bits: type 3 with param0 5 gives 0x30005.
                // Dictionary.Add throws if two treasures share the same type and param0.
                int key = (lstTreasurs[i].type << 16) | lstTreasurs[i].param0;
                m_sysOptionCtrl.m_dictItem.Add(key, item_ctrl);
            }
        }

        // Padding fills up to a row of six. With 14 treasures, 14 % 6 = 2, so 4 empty slots are
        // added. A count that is a multiple of six, including zero, still gets a full row of six
        // empty slots.
        int index = Global.character_.package_show_treasures.Count % 6;

        for (int i = 0; i < 6 - index; i++)
        {
            GameObject item = NGUIAddChild(m_sysOptionCtrl.m_itemPackageCtrl.m_grid.gameObject,
                                            LoadMainAsset("ui/itemprefabimprove") as GameObject);
            Item_Ctrl item_ctrl = item.GetComponent<Item_Ctrl>();

            if (item_ctrl != null)
            {
                item_ctrl.InitNoTreasure();
                // The Z prefix sorts the empty slots after the real items whenever the grid orders
                // its children by name.
                item.name = "Z" + item.name;
                m_sysOptionCtrl.m_itemList.Add(item_ctrl);
            }
        }
        m_sysOptionCtrl.m_itemPackageCtrl.m_grid.Reposition();
    }

    public void OldOptionSetting()
    {
        m_sysOptionCtrl.m_oldOptionCtrl.Init(this);
    }

    /// <summary>
    /// The checks run in order: an unchanged name, then an empty name. Only a new, non-empty name
    /// reaches the confirmation box, whose answer goes to JustSureRename.
    /// </summary>
    public void GotoRename()
    {
        if (m_sysOptionCtrl.m_strOldName.Equals(m_sysOptionCtrl.m_lbChangeName.text))
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(81), null);
            return;
        }

        if (string.IsNullOrEmpty(m_sysOptionCtrl.m_lbChangeName.text))
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(80), null);
            return;
        }

        GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(475), JustSureRename);
    }

    void JustSureRename(bool bOK, object arg)
    {
        // Cancelling the confirmation sends nothing.
        if (!bOK) return;

        CSRename_0x215 pkt = new CSRename_0x215();
        pkt.real_name = m_sysOptionCtrl.m_lbChangeName.text;

        Global.m_client.Send<CSRename_0x215>((ushort)0x215, pkt, sc_Rename_0x215);
    }

    public void sc_Rename_0x215(object pktObj, object arg)
    {
        // A null reply ends the handler without showing any message.
        if (pktObj == null) return;

        SCRename_0x215 pkt = pktObj as SCRename_0x215;

        // Result 1 is success: the rename takes the 300 gold ChangeNameOK checked for, and the gold
        // labels are refreshed. Result 37 still takes the returned name.
        if (1 == pkt.result)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(78), null);
            Global.character_.remBonus("gold", 0, 300);
        
            m_sysOptionCtrl.m_strOldName = m_sysOptionCtrl.m_lbName.text = pkt.real_name;
            m_sysOptionCtrl.m_lbChargeGold.text = Global.character_.ChargeGold.ToString();
            m_sysOptionCtrl.m_lbFreeGold.text = Global.character_.gold_bind.ToString();
        }
        else if (37 == pkt.result)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(556), null);
            m_sysOptionCtrl.m_strOldName = m_sysOptionCtrl.m_lbName.text = pkt.real_name;
        }
        else if (29 == pkt.result)
        {
            // Result 29 only shows a message, and the name and gold labels stay as they were.
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(473), null);
        }
        else
        {
            // Every other result code goes to the shared error handler.
            HandlePacketError(pkt.result);
        }
    }

    public void GotoItemPackage()
    {
    }

    public void GotoOption()
    {
    }

    public void GotoDownLoadData()
    {
    }

    public void gotoNotice()
    {
        // When the notice has changed, LoginUI fetches it again and calls StartLoadingNotice when
        // done. Otherwise the lists NoticeUI already holds are passed straight in.
        if (Global.notice_changed)
        {
            UIManager.getUI<LoginUI>().StartNotice(StartLoadingNotice);
            BaseAsset.lds.Visible_minor();
        }
        else
        {
            StartLoadingNotice(new object[] { NoticeUI.slides, NoticeUI.items });
        }
    }
    /// <summary>
    /// args[0] must be the slide list and args[1] the item list. Each slide image is registered
    /// with its URL and queued for the sub-load.
    /// </summary>
    public void StartLoadingNotice(object[] args)
    {
        List<NoticeSlide> tempSlides = args[0] as List<NoticeSlide>;
        List<NoticeItem> tempItems = args[1] as List<NoticeItem>;
        slides = tempSlides;
        items = tempItems;
        for (int i = 0; i < tempSlides.Count; i++)
        {
            Global.add_image_message(tempSlides[i].tex_name, tempSlides[i].tex_url, string.Empty, 0);
            AddAssetSub(tempSlides[i].tex_name, true);
        }
        for (int i = 0; i < tempItems.Count; i++)
        {
            // Items without a texture name are skipped, so text-only items queue nothing.
            if (!string.IsNullOrEmpty(tempItems[i].tex_name))
            {
                Global.add_image_message(tempItems[i].tex_name, tempItems[i].tex_url, string.Empty, 0);
                AddAssetSub(tempItems[i].tex_name, true);
            }
        }
        BaseAsset.lds.Hide_minor();
        // The state is set before the load starts, so AssetAllLoaded builds the notice panel from
        // slides and items.
        m_loadState = LoadState.kLoadNotice;
        StartLoadingSub();
    }


    #region 分享
    //截图分享
    public void AddCardTexture()
    {
        Database.Card card = Global.character_.cards[Global.character_.idcard_show];

        // The state changes even when the card is null. In that case nothing is loaded, and
        // AssetAllLoaded does not run for this request.
        m_loadState = LoadState.kLoadScreenshot;

        if (card != null)
        {
            AddAssetSub(card.portrait);
            StartLoadingSub();
        }
       

    }
    #endregion

    protected override void AssetAllLoaded()
    {
        // Dispatches on the state set by whichever request started the current sub-load.
        if(m_loadState == LoadState.kLoadNotice)
        {
            m_sysOptionCtrl.m_noticeCtrl.Init(this, slides, items, OpenDetail);
        }
        else if (m_loadState == LoadState.kLoadScreenshot)
        {
            m_sysOptionCtrl.m_objLeft.SetActive(false);
            m_sysOptionCtrl.m_objRight.SetActive(false);
            m_sysOptionCtrl.m_optionScreenshot_Ctrl.Init(this);
            m_sysOptionCtrl.m_optionScreenshot_Ctrl.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Receives the clicked NoticeItem as an object and opens its detail view.
    /// </summary>
    void OpenDetail(object arg)
    {
        NoticeItem item = arg as NoticeItem;
        m_sysOptionCtrl.m_noticeCtrl.detail_ctrl.Init(this, item);
    }

    public void SetFpsAuto(bool bAuto)
    {
        fps_auto = bAuto;
        PlayerPrefs.SetInt("fps_auto", fps_auto ? 1 : 0);

        TargetFrame();
    }

    public void SetFrameLimit(int i)
    {
        fps_setting = i;
        PlayerPrefs.SetInt("frame_limit", fps_setting);

        TargetFrame();
    }

    public static void TargetFrame()
    {
        // With fps_auto false and fps_setting 1, the target is fps_levels[1], which is 30.
        Application.targetFrameRate = fps_auto ? -1 : fps_levels[fps_setting];
        Logger.Log("target frame is " + Application.targetFrameRate);
    }

    void LoadSystemInfo()
    {
        PlayerPrefs.SetInt("auto_quality", 0);
        if (PlayerPrefs.HasKey("cur_quality"))
        {
            int cur_quality = PlayerPrefs.GetInt("cur_quality");
            // Stored quality values outside 0 to 1 fall back to 1. With no stored value, the level
            // is 0.
            if (cur_quality < 0 || cur_quality > 1)
            {
                cur_quality = 1;
            }
            SetQuality(cur_quality);
        }
        else
        {
            SetQuality(0);
            PlayerPrefs.SetInt("cur_quality", 0);
        }
        if (PlayerPrefs.HasKey("fps_auto"))
        {
            fps_auto = PlayerPrefs.GetInt("fps_auto") == 0 ? false : true;
        }
        if (PlayerPrefs.HasKey("frame_limit"))
        {
            int iLimitSetting = PlayerPrefs.GetInt("frame_limit");
            // A stored limit outside 0 to 2 becomes 2 and also switches automatic frame rate on.
            if (iLimitSetting < 0 || iLimitSetting > 2)
            {
                iLimitSetting = 2;
                SetFpsAuto(true);
            }
            SetFrameLimit(iLimitSetting);
        }
        else
        {
            // With no stored limit, fps_setting keeps its default and 2 is written for later
            // starts.
            PlayerPrefs.SetInt("frame_limit", 2);
        }


        if (PlayerPrefs.HasKey("bgm_volume"))
        {
            // Each audio setting is restored only if its key exists. Volumes are clamped to 0 to
            // 1, and mute flags are stored as 0 for false and any other value for true.
            BGMHandler.Instance.Volume = Mathf.Clamp01(PlayerPrefs.GetFloat("bgm_volume"));
        }
        if (PlayerPrefs.HasKey("bgm_mute"))
        {
            BGMHandler.Instance.Mute = (PlayerPrefs.GetInt("bgm_mute") == 0 ? false : true);
        }
        if (PlayerPrefs.HasKey("se_volume"))
        {
            SoundEffectHandler.Instance.Volume = Mathf.Clamp01(PlayerPrefs.GetFloat("se_volume"));
        }
        if (PlayerPrefs.HasKey("se_mute"))
        {
            SoundEffectHandler.Instance.Mute = (PlayerPrefs.GetInt("se_mute") == 0 ? false : true);
        }
        if (PlayerPrefs.HasKey("voice_volume"))
        {
            SoundEffectHandler.Instance.VoiceVolume = Mathf.Clamp01(PlayerPrefs.GetFloat("voice_volume"));
        }
        if (PlayerPrefs.HasKey("voice_mute"))
        {
            SoundEffectHandler.Instance.VoiceMute = (PlayerPrefs.GetInt("voice_mute") == 0 ? false : true);        
        }
        if (PlayerPrefs.HasKey("voice_language"))
        {
            int voice = PlayerPrefs.GetInt("voice_language");
            Global.voice_language = voice;
        }
        Global.voice_language = 2;

        // Applied once at the end, so a restored fps_auto takes effect even when no frame_limit
        // key was stored.
        TargetFrame();
    }

    public void setBGMVolume(float v)
    {
        // Clamps first, then stores the value read back from the handler. An input of 1.3 is saved
        // as 1.
        BGMHandler.Instance.Volume = Mathf.Clamp01(v);
        PlayerPrefs.SetFloat("bgm_volume", BGMHandler.Instance.Volume);
    }
    public void setSEVolume(float v)
    {
        SoundEffectHandler.Instance.Volume = Mathf.Clamp01(v);
        PlayerPrefs.SetFloat("se_volume", SoundEffectHandler.Instance.Volume);
    }
    public void setVoiceVolume(float v)
    {
        SoundEffectHandler.Instance.VoiceVolume = Mathf.Clamp01(v);
        PlayerPrefs.SetFloat("voice_volume", SoundEffectHandler.Instance.VoiceVolume);
    }
    public void setBGMMute(bool flag)
    {
        BGMHandler.Instance.Mute = flag;
        PlayerPrefs.SetInt("bgm_mute", flag ? 1 : 0);
    }
    public void setSEMute(bool flag)
    {
        SoundEffectHandler.Instance.Mute = flag;
        PlayerPrefs.SetInt("se_mute", flag ? 1 : 0);
    }
    public void setVoiceMute(bool flag)
    {
        SoundEffectHandler.Instance.VoiceMute = flag;
        PlayerPrefs.SetInt("voice_mute", flag ? 1 : 0);
    }
    public void setVoiceLanguage(int v)
    {
        PlayerPrefs.SetInt("voice_language", v);
        Global.SetVoiceLanguage(v);
    }

    public void ReturnMainShow()
    {
        m_sysOptionCtrl.m_oldOptionCtrl.gameObject.SetActive(false);
        m_sysOptionCtrl.m_objDi.SetActive(false);
    }

    /// <summary>
    /// A count of zero or less sends nothing. Only one sale can be pending, because a second call
    /// overwrites StoCTreasure before the first reply arrives.
    /// </summary>
    public void SellSure(Database.Treasure treasure, int sellCount)
    {
        if (sellCount <= 0) return;

        CSSellItem_0x216 pkt = new CSSellItem_0x216();
        pkt.treasure_type = (uint)treasure.type;
        pkt.param0 = treasure.param0;
        pkt.count = sellCount;

        pkt.index = treasure.id;

        // Keeps a copy of what is being sold, so the reply handler knows which treasure to update.
        StoCTreasure = new Database.Treasure((byte)pkt.treasure_type, pkt.param0, pkt.count, pkt.index);

        // The price is the unit price times the count. For example, 25 times 4 gives 100.
        pkt.money = treasure.m_unitPrice*(uint)sellCount;
        Global.m_client.Send<CSSellItem_0x216>((ushort)0x216, pkt, sc_SellItem_0x216);
    }

    public void sc_SellItem_0x216(object pktObj, object arg)
    {
        if (pktObj == null) return;

        SCSellItem_0x216 pkt = pktObj as SCSellItem_0x216;

        if (1 == pkt.result)
        {//更新界面
            m_sysOptionCtrl.SellFinishUpdate(StoCTreasure);
            SetMainShow();
            // Resets the sell quantity to 1 for the next sale.
            m_sysOptionCtrl.m_itemPackageCtrl.m_optionToolManageCtrl.m_sellCount = 1;
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }

    public override void Visible()
    {
        base.Visible();
        SetHelpCard();
        SetMainShow();
        LoadItemPackage();

        // When tab index 4 was open, the notice view is opened again after the package rebuild.
        if (m_sysOptionCtrl.m_currentOpenIndex == 4)
        {            
            m_sysOptionCtrl.GotoNotice();
        }
    }
    public void GotoShare()
    {
        AddCardTexture();
    }
}
