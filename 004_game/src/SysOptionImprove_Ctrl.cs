/*
 * Drives the option screen. Init picks one of the two option controls and resets the seven toggles
 * to index 6. Each Goto method lights one left-panel marker through WhichOpenLeftLight and copies
 * that toggle's activate and deactivate lists into m_dataInherit. SetMainShow and Update fill the
 * character panel from Global.character_, and Update refreshes ap, its recovery countdown and the
 * new-notice marker whenever CheckRefresh passes. Renaming, saving the intro and switching servers
 * go through message boxes and client packets, while the screenshot flow chains timed Invoke calls
 * to capture the screen and then open the share box.
 */
using UnityEngine;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;

/// <summary>
/// 更新为语言包
/// UI_Option页面配置
/// </summary>
public class SysOptionImprove_Ctrl : Base_ctrl
{
	/// <summary>
	/// 更新为语言包 ui管理
	/// </summary>
	public SysOptionUI m_SysOptionUI;
    public ScrollPage_ctrl page_ctrl;
	public GameObject m_objExchange;
	/// <summary>
	/// 用于在tw官方屏蔽用户中心的显示
	/// </summary>
	public Option_ctrl m_optionCtrl;
    /// <summary>
    /// 用于其他地方，显示用户中心的显示
    /// </summary>
    public Option_ctrl m_optionCtrl2;
    /// <summary>
    /// Holds whichever of m_optionCtrl or m_optionCtrl2 Init activated; the other one stays hidden.
    /// </summary>
    public Option_ctrl m_oldOptionCtrl;
	public ItemPackageImprove_Ctrl m_itemPackageCtrl;
	/// <summary>
	/// Item controls keyed by treasure type shifted left 16 bits OR param0, the same key
	/// SellFinishUpdate builds. An entry is removed once the character has none of that treasure
	/// left.
	/// </summary>
	public Dictionary<int, Item_Ctrl> m_dictItem = new Dictionary<int, Item_Ctrl>();
	public List<Item_Ctrl> m_itemList = new List<Item_Ctrl>();
	/// <summary>
	/// 一定要声明20个物体，接了几个数，就亮几个灯
	/// </summary>
	public GameObject[] m_objLight = new GameObject[20];
	
	public GameObject m_objDi;
	public GameObject m_objDiParent;
	public UITexture m_texIcon;
	public UILabel m_lbIntro;
	public UILabel m_lbName;
	public UILabel m_lbPlayerLevel;
	public UILabel m_lbCurrentExp;
	public UILabel m_lbNeedExp;
	public UILabel m_lbAp;
	public UILabel m_lbRefreshApTime;
	public UILabel m_lbChargeGold;
	public UILabel m_lbFreeGold;
	public UILabel m_lbMoney;
	public UILabel m_lbFriendPoint;
	public UILabel m_lbCurrentCardCount;
	/// <summary>
	///用于听回应，储存当前点击的哪个页面的image
	/// </summary>
	[HideInInspector]
	public string m_strOldName;
	/// <summary>
	/// 改名界面
	/// </summary>
	public GameObject m_objChangeName;
	public UILabel m_lbChangeName;
	/// <summary>
	/// 游戏公告的处理Ctrl
	/// </summary>
	public Notice_ctrl m_noticeCtrl;
	/// <summary>
	/// 领取礼物兑换码的Ctrl
	/// </summary>
	public Gift_ctrl m_giftCtrl;
	/// <summary>
	/// 改名时用到的输入框
	/// </summary>
	public UIInput m_uiinputName;
	/// <summary>
	/// 编辑签名时用到的输入框
	/// </summary>
	public UIInput m_uiinputIntro;
	/// <summary>
	/// treasurecontrol处理面板显示的隐藏
	/// </summary>
	public int m_currentOpenIndex;
	/// <summary>
	/// 标记，是否又新公告是否需要发送请求
	/// </summary>
	public bool m_isFirstLoadNotice = true;
	/// <summary>
	/// 更新为语言包 七个toggle，挨着挨着排序的
	/// </summary>
	public UIToggle[] m_uitoggles = new UIToggle[7];
    /// <summary>
    /// 公告更新提示
    /// </summary>
    public GameObject m_objNoticeNew;
    public GameObject m_objCenter;
    public GameObject m_objCenterQuit;
    public GameObject m_objLeft;
    public GameObject m_objRight;
    public OptionScreenshot_Ctrl m_optionScreenshot_Ctrl;
    public Share_Ctrl m_shareCtrl;
    public CheckMD5UI m_updateUI;
    public CheckMd5_ctrl m_updateCtrl;
    public GameObject m_objUpdateBar;
    public GameObject m_objUpdateFinished;
    /// <summary>
    /// 用于听回应主页面两个toggle切换，数据传递用
    /// </summary>
    public UIToggledObjects m_dataInherit;
    /// <summary>
    /// Chooses which of the two option controls is shown: the first under PluginsCtl.isMelvofen(),
    /// the second otherwise. Every toggle starts off except index 6, which also sets the light and
    /// the inherited toggle data.
    /// </summary>
    public void Init(SysOptionUI _ui)
	{
		if (_ui != null)
		{
			m_SysOptionUI = _ui;
		}
		// Reset here so that the first GotoNotice after opening asks m_SysOptionUI to load notices
		// again.
		m_isFirstLoadNotice = true;
		// The exchange entry is hidden whenever Global.close_gift is set.
		m_objExchange.SetActive(!Global.close_gift);
		m_optionCtrl.gameObject.SetActive(false);
        m_optionCtrl2.gameObject.SetActive(false);
        if (PluginsCtl.isMelvofen())
        {
            m_objCenter.SetActive(false);
            m_objCenterQuit.SetActive(true);
            m_giftCtrl.objGift1.SetActive(true);
            m_giftCtrl.objGift2.SetActive(false);
            m_oldOptionCtrl = m_optionCtrl;
        }
        else
        {
            m_oldOptionCtrl = m_optionCtrl2;
        }
        m_oldOptionCtrl.gameObject.SetActive(true);
        for (int i = 0; i < m_uitoggles.Length; i++)
        {
            // optionCanBeNone is opened only while the values are forced, so toggles can be
            // switched off, and it is closed again right after.
            m_uitoggles[i].optionCanBeNone = true;
            // Index 6 is read here and in Return: m_uitoggles holds the seven toggles.
            if (i == 6)
            {
                m_uitoggles[i].value = true;
            }
            else
            {
                m_uitoggles[i].value = false;
            }
            m_uitoggles[i].optionCanBeNone = false;
        }
        // Lights marker 6 and copies toggle 6's lists into m_dataInherit, so the screen starts on
        // that page.
        WhichOpenLeftLight(6);
        SetPrevToggleObject(6);
        page_ctrl.Reposition();
    }

	public void SetMainShow()
	{
        string str = null;

		m_lbName.text = str = Global.character_.name;
		// Only SetMainShow sets this name, and GotoRename uses it to prefill the rename panel.
		m_strOldName = str;
		m_lbIntro.text = m_uiinputIntro.value = str = Global.character_.intro;
		
		m_lbPlayerLevel.text = "Lv." + Global.character_.level.ToString();
		m_lbCurrentExp.text = Global.character_.exp.ToString();
		// At or above the max level, the needed-exp label shows text 186 instead of a number.
		if (Global.character_.level >= Database.Character.player_max_level)
		{
			m_lbNeedExp.text = Global.getText(186);
		}
		else
		{
			m_lbNeedExp.text = Global.getText(84) + Global.character_.needExpLevelUp().ToString();
		}
		m_lbAp.text = Global.character_.ap.ToString() + "/" + Global.character_.ap_max.ToString();
		if (Global.character_.ap >= Global.character_.ap_max)
		{
			m_lbRefreshApTime.gameObject.SetActive(false);
		}
		else
		{
            // Seconds left are ap_recover_time plus ap_time minus now, so 125 seconds shows 02:05.
            int restTime = (int)(Database.Character.ap_recover_time + Global.character_.ap_time - TimeUtil.Now);
			m_lbRefreshApTime.text = string.Format("{0:D2}:{1:D2}", restTime / 60, restTime % 60);
		}
		m_lbChargeGold.text = Global.character_.ChargeGold.ToString();
		m_lbFreeGold.text = Global.character_.gold_bind.ToString();
		m_lbMoney.text = Global.character_.money.ToString();
		m_lbFriendPoint.text = Global.character_.friend_point.ToString();
		m_lbCurrentCardCount.text = Global.character_.cards.Count.ToString() + "/" + Global.character_.card_max.ToString();
	}
	
	protected override void Update()
	{
		if (!CheckRefresh())
		{
			return;
		}
		base.Update();

		// Called with zero amounts on every refresh before ap is read; its result is not used
		// here.
		Global.character_.checkBonus("ap", 0, 0);
		if (m_lbAp != null)
		{
			m_lbAp.text = Global.character_.ap + "/" + Global.character_.ap_max;
		}
		if (Global.character_.ap >= Global.character_.ap_max)
		{
			m_lbRefreshApTime.gameObject.SetActive(false);
		}
		else
		{
			// Shown again here because the full-ap branch hides the label and SetMainShow never
			// shows it again.
			if (!m_lbRefreshApTime.gameObject.activeSelf)
				m_lbRefreshApTime.gameObject.SetActive(true);
			int restTime = (int)(Database.Character.ap_recover_time + Global.character_.ap_time - TimeUtil.Now);
			m_lbRefreshApTime.text = string.Format("{0:D2}:{1:D2}", restTime / 60, restTime % 60);
		}

        // The new-notice marker follows Global.notice_changed or NoticeUI.HaveNewNotice, and it is
        // toggled only when its state differs.
        if(Global.notice_changed || NoticeUI.HaveNewNotice())
        {
            if (!m_objNoticeNew.activeSelf)
                m_objNoticeNew.SetActive(true);
        }
        else if (m_objNoticeNew.activeSelf)
            m_objNoticeNew.SetActive(false);
	}

    public void OpenChargeGoldMessage()
    {
        m_objChargeGoldMessage.SetActive(true);
        m_lbChargeCurrent.text = Global.formatText(1586, Global.getText(1593), Global.character_.gold);

        m_lbChargeOther.text = Global.formatText(1587, Global.getText(1592), Global.character_.gold_torvatra);
    }
    public GameObject m_objChargeGoldMessage;
    public UILabel m_lbChargeCurrent;
    public UILabel m_lbChargeOther;
    public void CloseChargeGoldMessage()
    {
        m_objChargeGoldMessage.SetActive(false);
    }

	/// <summary>
	/// 更新为语言包 进入角色详细界面
	/// </summary>
	public void GotoRoleDetail()
	{
		WhichOpenLeftLight(6);
        SetPrevToggleObject(6);
	}

	/// <summary>
	/// 更新为语言包 进入修改名字界面
	/// </summary>
	public void GotoRename()
	{
        // Shows the backdrop and the rename panel, prefilled with the name SetMainShow stored.
        m_objDi.SetActive(true);
        m_objDiParent.SetActive(true);
		m_objChangeName.SetActive(true);
		m_lbChangeName.text = m_strOldName;
        m_uiinputName.value = m_strOldName;
	}
    public void ChangeNameOK()
    {
        string str = string.Empty;
        int nameLength = 0;
        // Characters below 128 count 1 and all others count 2. For example, 'ab' plus five wide
        // characters counts 12 and passes, while 'a' plus six wide characters counts 13 and fails.
        for (int i=0;i<m_uiinputName.value.Length;i++)
        {
            if(m_uiinputName.value[i]<128)
            {
                nameLength ++;
            }
            else
            {
                nameLength += 2;
            }
            // str rebuilds the same characters, so the input and the label are rewritten
            // unchanged.
            str += m_uiinputName.value[i];
        }
        m_uiinputName.value = str;
        m_lbChangeName.text = str;
        if (nameLength > 12)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(532));
            return;
        }
        // The rename goes ahead only when checkBonus on gold with 300 passes. Otherwise a choice
        // box can send the player to charging through BaseUI.delegateGotoCharge.
        if(Global.character_.checkBonus("gold",0,300))
        {
            m_SysOptionUI.GotoRename();
            Global.PlaySystemSound("general", "sure");
        }
        else
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(107), BaseUI.delegateGotoCharge);
    }
	/// <summary>
	/// 更新为语言包 进入用户中心界面
	/// </summary>
	public void GotoUserCenter()
	{
		// Index 0 lights its marker, but SetPrevToggleObject ignores it, so m_dataInherit keeps
		// the previous page's lists.
		WhichOpenLeftLight(0);
		SetPrevToggleObject(0);
		PluginsCtl.OptionUserCenter();
	}
    /// <summary>
    /// 请求切换服务器列表
    /// </summary>
    public void ChangeServers()
    {
        // Only asks for confirmation; _ChangeServers acts on the answer.
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1651), new MessageBox_ctrl.delBtnSure(_ChangeServers));
    }
    private void _ChangeServers(bool bOK,object arg)
    {
        if (bOK)
        {
            // On confirm, sets both server-list flags and then restarts login through
            // LoginUI.Relogin. A cancel does nothing.
            Global.show_servers = true;
            Global.open_serverlist = true;
            UIManager.getUI<LoginUI>().Relogin();
        }
    }
	public void UserQuit()
	{
	}
	/// <summary>
	/// 更新为语言包 取消修改名字，表现隐藏
	/// </summary>
	public void ChangeNameCancel()
	{
        m_objDi.SetActive(false);
        m_objDiParent.SetActive(false);
		m_objChangeName.SetActive(false);
		Global.PlaySystemSound("general", "cancel");
	}
	/// <summary>
	/// 更新为语言包 进入物品表情
	/// </summary>
	public void GotoItemPackage()
	{
		WhichOpenLeftLight(2);
		SetPrevToggleObject(2);
		m_SysOptionUI.GotoItemPackage();
	}
	/// <summary>
	/// 更新为语言包 进入选项面板，这个是只是提示，在空界面点击控制显示，显示进入二级界面
	/// </summary>
	public void GotoOption()
	{
		WhichOpenLeftLight(1);
		SetPrevToggleObject(1);
		m_SysOptionUI.GotoOption();
	}
	public void GotoDownLoadData()
	{
		WhichOpenLeftLight(3);
		SetPrevToggleObject(3);
		m_SysOptionUI.GotoDownLoadData();
		// The bar shows while CheckMD5UI loads in option mode. DownloadEnd is its completion
		// callback, and it swaps the bar for the finished marker.
		m_objUpdateBar.SetActive(true);
		m_objUpdateFinished.SetActive(false);
		m_updateUI.UseForOption();
		m_updateUI.MyLoading(DownloadEnd);
	}
	private void DownloadEnd()
	{
		m_updateCtrl.objCover.SetActive(false);
		m_objUpdateBar.SetActive(false);
		m_objUpdateFinished.SetActive(true);

        
		m_updateUI.Visible();
	}
    public void GotoSelectFriend()
    {
        // Clears the notice items before handing over to FriendUI.
        clearSomething();
        UIManager.getUI<FriendUI>().MyLoadingFromOptionUI();        
    }

    /// <summary>
    /// 保存个性签名
    /// </summary>
    public void Intro()
    {
        // Nothing is sent when the label still matches the stored intro.
        if (m_lbIntro.text == Global.character_.intro)
            return;
        CSSelfIntroduction_0x11C csPacket = new CSSelfIntroduction_0x11C();
        csPacket.intro = m_lbIntro.text;
        // The reply arrives in sc_self_introduction_0x11C.
        Global.m_client.Send<CSSelfIntroduction_0x11C>((ushort)0x11C, csPacket,sc_self_introduction_0x11C);
    }
    public void sc_self_introduction_0x11C(object pktObj, object arg)
    {
        // A null packet is ignored. Success shows text 857, an illegal character shows 855, and
        // any other result goes to BaseUI.HandlePacketError.
        if (pktObj == null)
            return;
        SCSelfIntroduction_0x11C scPacket = pktObj as SCSelfIntroduction_0x11C;
        if (scPacket.result == (uint)ErrorCode.Succeed)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(857));
        }
        else if (scPacket.result == (uint)ErrorCode.IllegalChar)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(855)); 
        }
        else
            BaseUI.HandlePacketError(scPacket.result);
    }
    /// <summary>
	/// 更新为语言包 进入游戏公告
	/// </summary>
	public void GotoNotice()
	{
		WhichOpenLeftLight(4);
		SetPrevToggleObject(4);
		// Notices load once per opening, because Init and Return reset the flag.
		if (m_isFirstLoadNotice)
		{
			m_SysOptionUI.gotoNotice();
			m_isFirstLoadNotice = false;
		}
	}

	/// <summary>
	/// 更新为语言包 进入礼物兑换
	/// </summary>
	public void GotoGift()
	{
		WhichOpenLeftLight(5);
		SetPrevToggleObject(5);
	}

	/// <summary>
	/// 更新为语言包 页面返回，清除显示状态，并且返回
	/// </summary>
	public void Return()
	{
		clearSomething();
		m_SysOptionUI.Return();

        // Reset so that the next GotoNotice after reopening loads notices again.
        m_isFirstLoadNotice = true;

        // m_dataInherit takes toggle 6's lists crossed over, with its deactivate list as activate
        // and its activate list as deactivate. The lists are shared by reference, not copied, and
        // toggle 6 keeps its own.
        UIToggledObjects data = m_dataInherit;
        UIToggledObjects src = m_uitoggles[6].gameObject.GetComponent<UIToggledObjects>();
        if(src != null)
        {
            List<GameObject> tmp = src.activate;
            data.activate = src.deactivate;
            data.deactivate = tmp;
        }
	}
	/// <summary>
	/// 更新为语言包 返回和切换公告，领礼包兑换码时，将显示的页面关闭
	/// </summary>
	public void clearSomething()
	{
		m_noticeCtrl.ClearAllItem();
	}

	/// <summary>
	/// 更新为语言包 点亮index下标的灯
	/// </summary>
	/// <param name="index"></param>
	public void WhichOpenLeftLight(int index)
	{
		// Every slot of m_objLight must be assigned and index must lie within the array. All
		// markers go off before the one at index comes on, and index is stored in
		// m_currentOpenIndex.
		for (int i = 0; i < m_objLight.Length; i++)
		{
			m_objLight[i].SetActive(false);
		}
		m_objLight[index].SetActive(true);
		m_currentOpenIndex = index;
	}
	public void SellFinishUpdate(Database.Treasure subTreasure)
	{
		Global.character_.subCharacterItem(subTreasure);
		// The key packs type above bit 16 and param0 below it, so type 3 with param0 5 gives
		// 196613.
		int key = (subTreasure.type << 16 | subTreasure.param0);
		Item_Ctrl itemCtrl = null;
		// A missing entry is only logged, and the removal check below still runs.
		if (m_dictItem.TryGetValue(key, out itemCtrl))
		{
			itemCtrl.UpdateMyself();
		}
		else
		{
			Debug.Log("no itemCtrl in dictItem");
		}
		// When none of the treasure remain, the entry is dropped, the control shows as empty and
		// the grid is laid out again.
		if (!Global.character_.isHaveTreasureCount(subTreasure))
		{
			m_dictItem.Remove(key);
			if (itemCtrl != null)
				itemCtrl.InitNoTreasure();
			m_itemPackageCtrl.m_grid.Reposition();
		}
		// The package view is hidden after every sale.
		m_itemPackageCtrl.HideItemPackage();
	}

    public void screenshotReturn()
    {
        m_objLeft.SetActive(true);
        m_objRight.SetActive(true);
        m_optionScreenshot_Ctrl.gameObject.SetActive(false);
    }
    public void Screenshot()
    {
        // Starts the chain: screenshot mode first, then CaptureScreenshot after one second, then
        // showShareBox one second later. The mouse effect stays off until showShareBox turns it
        // back on.
        PluginsCtl.sendgatrack("option_share", "", "", 0);
        m_optionScreenshot_Ctrl.StartOrOverScreenshot(false);
        Invoke("CaptureScreenshot", 1.0f);
        MouseEffect component = UIManager.getUI<LoginUI>().uicamera.gameObject.GetComponent<MouseEffect>();
        component.enabled = false;
        component.effect.Stop();
    }
    public void CaptureScreenshot()
    {
        PluginsCtl.CaptureScreenshot();
        Invoke("showShareBox", 1.0f);
    }
    public void GotoShare()
    {
        m_SysOptionUI.GotoShare();
    }
    public void showShareBox()
    {
        m_shareCtrl.OpenShareBox();
        // closeShareBox becomes the share box's close callback, and it ends screenshot mode with
        // StartOrOverScreenshot(true).
        m_shareCtrl.SetDel(new Share_Ctrl.delColse(closeShareBox));
        MouseEffect component = UIManager.getUI<LoginUI>().uicamera.gameObject.GetComponent<MouseEffect>();
        component.enabled = true;
        component.effect.Stop();
    }
    public void closeShareBox()
    {
        m_optionScreenshot_Ctrl.StartOrOverScreenshot(true);
    }
    /// <summary>
    ///听到按钮回应，听到点击toggleobject类按钮请求，听上一次点击的是谁，数据传递
    /// </summary>
    /// <param name="index"></param>
    public void SetPrevToggleObject(int index)
    {
        // Index 0 leaves m_dataInherit untouched. Other indexes copy that toggle's lists by
        // reference when it has a UIToggledObjects.
        if (index == 0)
            return;
        UIToggledObjects data = m_uitoggles[index].gameObject.GetComponent<UIToggledObjects>();
        if (data != null)
        {
            m_dataInherit.activate = data.activate;
            m_dataInherit.deactivate = data.deactivate;
        }
    }
}
