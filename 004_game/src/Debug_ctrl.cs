/*
 * Backs a debug panel whose public methods mostly do one of three things: hide this panel and open
 * another UI, send a debug request to the server through Global.m_client, or change local client
 * state. Requests that expect an answer pass a reply handler. Each handler drops a null packet,
 * and most then read a result code; the other requests pass no handler. A second group edits a
 * date held in dt_offset through six label-and-input pairs, and OffsetTime sends that date's
 * distance from the current time. Field text is mostly read with int.Parse or uint.Parse, so
 * non-numeric text throws before any packet is built, except where TryParse or GetOffsetTime's
 * catch handles it.
 */
using UnityEngine;
using System.Collections.Generic;

using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using System;
using System.Security.Cryptography;
using System.IO;
using Database;

[AddComponentMenu("Ctrl/Debug")]
public class Debug_ctrl : Base_ctrl
{
    /// <summary>
    /// Shows the name given to SetTreasure for the treasure type that TreasureAdd will send.
    /// </summary>
    public UILabel lbTreasureName;
    /// <summary>
    /// Parsed as int by TreasureAdd together with lbTreasureParam1; both must hold integer text or
    /// the click throws before sending.
    /// </summary>
    public UILabel lbTreasureParam0;
    public UILabel lbTreasureParam1;
    /// <summary>
    /// Read by AutoLogin and copied into LoginUI.auto_login when the two differ.
    /// </summary>
    public UIToggle toggleAutoLogin;

    /// <summary>
    /// Rewritten in Update with the current TimeUtil.Now.
    /// </summary>
    public UILabel lbTime;
    /// <summary>
    /// The six year-to-second labels each carry a UIInput on the same object. Every write sets both
    /// the label text and the input value so they stay in step, and GetOffsetTime parses the label
    /// text.
    /// </summary>
    public UILabel lbYear;
    public UILabel lbMonth;
    public UILabel lbDay;
    public UILabel lbHour;
    public UILabel lbMinute;
    public UILabel lbSecond;

    /// <summary>
    /// Guards SetOffsetTime so the fields are filled once; OffsetTimeReset clears it to allow a
    /// refill.
    /// </summary>
    bool bTimeOffset = false;
    /// <summary>
    /// Working date edited by the time buttons. GetOffsetTime rebuilds it from the labels, and
    /// OffsetTime measures it against TimeUtil.NowTime.
    /// </summary>
    private DateTime dt_offset;

    /// <summary>
    /// Inclusive id range accepted by EnterStarategyCampaign; the lower bound is also the first id
    /// that the unlock reply marks finished.
    /// </summary>
    const uint minStrategyCampaignId = 5;				// 策略大赛可解锁副本的最小Id
	const uint maxStrategyCampaignId = 1000;			// 策略大赛可解锁副本的最大Id

    #region 教学光圈ID
    /// <summary>
    /// Parsed as int and sent as uint by UnFinishTeaching.
    /// </summary>
    public UILabel m_lbTeachingId;
    #endregion

    #region 策略大赛可解锁的关卡id
    /// <summary>
    /// Parsed with uint.Parse; a value outside minStrategyCampaignId..maxStrategyCampaignId is
    /// ignored.
    /// </summary>
    public UILabel m_lbStrategyCampaign;
    #endregion

    #region 策略大赛挑战奖章
    /// <summary>
    /// Holds the value sent by SetStrategyChallenge.
    /// </summary>
    public UILabel m_lbStrategyChallenge;
    #endregion //策略大赛挑战奖章

    #region 战报查看调试
    /// <summary>
    /// Read with ulong.TryParse; empty or non-numeric text leaves the id at 0, and then nothing
    /// happens.
    /// </summary>
    public UILabel lbReportID;
    #endregion

	// Use this for initialization
    public void Init()
    {
        // Seeds the six time fields from the current time; this only takes effect while
        // bTimeOffset is false.
        SetOffsetTime(TimeUtil.Now); 
    }
	
	// Update is called once per frame
	protected override void Update () 
    {
        // Skips the clock update on frames where Base_ctrl's CheckRefresh returns false.
        if (!CheckRefresh())
        {
            return;
        }

        lbTime.text = TimeUtil.getFormatDateAndTime(TimeUtil.Now, false, true);
	}
	
	/// <summary>
	/// 去往战斗UI
	/// </summary>
    public void OpenBattleUI()
    {
		// 向服务器发送测试战斗的包
        CSDebugBattleInfoList_0x83 oPkt = new CSDebugBattleInfoList_0x83();
        // Opcode 0x83 with a reply handler that opens the battle debug UI once the list arrives.
        Global.m_client.Send<CSDebugBattleInfoList_0x83>( 0x83, oPkt, sc_debug_battleinfolist_0x83 );
    }

	
	/// <summary>
	/// 去往战斗改进UI
	/// </summary>
    public void BattleImproveUI()
    {
        // Hides this panel before loading the next UI, the same order the other navigation buttons
        // use.
        Hide();
		UIManager.getUI<DebugBattleImproveUI>().MyLoading();
    }

	
	/// <summary>
	/// 接收战斗信息
	/// </summary>
	/// <param name="pktObj">Packet object.</param>
	/// <param name="arg">Argument.</param>
    private void sc_debug_battleinfolist_0x83(System.Object pktObj, System.Object arg)
    {
        // A null reply is dropped and the panel stays open.
        if (pktObj == null)
        {
            return;
        }

        SCDebugBattleInfoList_0x83 scPkt = pktObj as SCDebugBattleInfoList_0x83;
		
        // Here the panel is hidden only after a non-null reply arrives, unlike the direct
        // navigation buttons.
        Hide();
        UIManager.getUI<DebugBattleUI>().MyLoading(scPkt);
    }
	
	/// <summary>
	/// 主城场景UI
	/// </summary>
    public void MainUI()
    {
        Hide();
        UIManager.getUI<MainUI>().MyLoading();
    }
	
	/// <summary>
	/// 进入team上阵改进界面
	/// </summary>
    public void TeamUI()
    {
        Hide();
        UIManager.getUI<TeamImproveUI>().MyLoading();
    }

	/// <summary>
	/// 切换Logger状态
	/// </summary>
    public void ChangeLoggerState()
    {
        Logger.SwitchVisible();
    }

	/// <summary>
	/// 保存日志
	/// </summary>
    public void SaveLog()
    {
        Logger.SaveLog();
    }
	
	/// <summary>
	/// 进入关卡改进界面 
	/// </summary>
    public void CheckPointUI()
    {
        Hide();
        UIManager.getUI<CheckPointImproveUI>().MyLoading();
    }

	/// <summary>
	/// 主动关闭Socket
	/// </summary>
    public void BreakTCP()
    {
        // Closes the socket first, then invokes the client's lost-connection handling.
        Global.m_client.Close();
        Global.m_client.ConnectLost();
    }
	
	/// <summary>
	/// 重新读取模板
	/// </summary>
    public void ReloadTemplate()
    {
        CSDebugReloadTemplate_0x81 pktReload = new CSDebugReloadTemplate_0x81();
        // Sent with no reply handler, so this panel does not react to the answer.
        Global.m_client.Send<CSDebugReloadTemplate_0x81>(0x81, pktReload, null);
    }
	
	/// <summary>
	/// 主动掉线重练，重新从服务器加载模板，清除角色信息
	/// </summary>
    public void ReloadGame()
    {
        CSDebugReloadGame_0x82 pktReloadGame = new CSDebugReloadGame_0x82();
        Global.m_client.Send<CSDebugReloadGame_0x82>(0x82, pktReloadGame, null);
    }

	
	/// <summary>
	/// 进入策略大赛指定关卡
	/// </summary>
    public void EnterStarategyCampaign()
    {
		// The panel is hidden before the id is checked, so an out-of-range id or one the character
		// already has closes it without sending anything.
		Hide();
		
		// uint.Parse throws on empty, negative or non-numeric text.
		uint idcampaign = uint.Parse(m_lbStrategyCampaign.text);
		// For example, 4 or 1001 returns here.
		if (idcampaign < minStrategyCampaignId || idcampaign > maxStrategyCampaignId)
		{
			return;
		}
		
		// The unlock request goes out only when the character has no campaign with this id yet.
		Campaign campaign = Global.character_.GetCampaign(idcampaign);
		if (campaign == null)
		{
			CSDebugUnlockStrategyCampaign_0x237 pkt = new CSDebugUnlockStrategyCampaign_0x237();
			pkt.idcampaign = idcampaign;
			
			// The reply handler creates and finishes the campaigns up to the id the server
			// returns.
			Global.m_client.Send<CSDebugUnlockStrategyCampaign_0x237>(0x237, pkt, sc_DebugUnlockStrategyCampaign_0x237);
		}
    }
	
	/// <summary>
	/// 解锁策略大赛副本.
	/// </summary>
	/// <param name="pktObj"></param>
	/// <param name="arg"></param>
	public void sc_DebugUnlockStrategyCampaign_0x237(System.Object pktObj, System.Object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		
		SCDebugUnlockStrategyCampaign_0x237 scPkt = pktObj as SCDebugUnlockStrategyCampaign_0x237;
		
		// Result 1 is success; any other code is passed to BaseUI.HandlePacketError.
		if (scPkt.result == 1)
		{
			// 如过解锁副本为5，则说明该副本段全部通关
			for (uint i = minStrategyCampaignId; i <= scPkt.idcampaign; i++)
			{
				// Walks every id from minStrategyCampaignId to the returned id inclusive. A reply
				// of 8 creates ids 5, 6, 7 and 8; a reply below 5 creates none. A null from
				// newCampaign is skipped.
				Campaign campaign = Global.character_.newCampaign(i);
				if (campaign != null)
				{
					campaign.finished = true;
				}
			}
		}
		else
		{
			BaseUI.HandlePacketError(scPkt.result);
		}
	}

	/// <summary>
	/// 添加宝物的接口
	/// </summary>
	private static int treasure_type = 1;
    /// <summary>
    /// These fields are static, so the chosen treasure type and the last parameters are shared by
    /// all instances and outlive any one of them.
    /// </summary>
    private static int param0 = 0;
    private static int param1 = 0;
    public void TreasureAdd()
    {
        // Both labels are re-read on every click; bad text throws here and nothing is sent.
        param0 = int.Parse(lbTreasureParam0.text);
        param1 = int.Parse(lbTreasureParam1.text);

        CSDebugTreasureAdd_0x84 pktAdd = new CSDebugTreasureAdd_0x84();
		// Comes from the last SetTreasure call, or 1 if it was never called.
		pktAdd.treasure_type = (uint)treasure_type;
        pktAdd.param0 = param0;
        pktAdd.param1 = param1;
        Global.m_client.Send<CSDebugTreasureAdd_0x84>(0x84, pktAdd, null);
    }

	/// <summary>
	/// 切换宝物类型，跳转界面
	/// </summary>
	public void TreasureChange()
	{
        UIManager.getUI<DebugTreasureUI>().MyLoading();
	}
	/// <summary>
	/// 设置宝物类型
	/// </summary>
	/// <param name="type">Type.</param>
	/// <param name="name">Name.</param>
    public void SetTreasure(int type, string name)
    {
		// Only the stored type and the label change here; nothing is sent until TreasureAdd.
		treasure_type = type;
        lbTreasureName.text = name;
    }

	/// <summary>
	/// 增加全卡册卡牌（未收取的）
	/// </summary>
    public void CardAll()
    {
        CSDebugCardAll_0x85 pktCard = new CSDebugCardAll_0x85();
        Global.m_client.Send<CSDebugCardAll_0x85>(0x85, pktCard, null);
    }

	/// <summary>
	/// 扫荡测试
	/// </summary>
    public void Scenario()
    { 
        UIManager.getUI<DebugScenarioUI>().MyLoading();
    }

	/// <summary>
	/// 战役测试
	/// </summary>
    public void Campaign()
    {
        UIManager.getUI<DebugCampaignUI>().MyLoading();
    }

	/// <summary>
	/// 查看当前内存
	/// </summary>
    public void Memory()
    {
        // GetTotalMemory(true) forces a collection before measuring, so the figure is taken after
        // that collection.
        Logger.Log("GC TotalMemory is " + System.GC.GetTotalMemory(true));
        Logger.Log("MonoHeapSize is " + UnityEngine.Profiler.GetMonoHeapSize());
        Logger.Log("MonoUsedSize is " + UnityEngine.Profiler.GetMonoUsedSize());
    }

	/// <summary>
	/// 关闭该界面
	/// </summary>
    public void Close()
    {
        Hide();
    }

	/// <summary>
	/// 释放资源
	/// </summary>
    public void UnloadUI()
    {
		// Passes true, while Relogin passes false to the same call.
		BaseAsset.lds.DestroyLoadedUIs( true );
    }

	/// <summary>
	/// 释放资源
	/// </summary>
    public void MemoryClear()
    {
        // Unloads unreferenced Unity assets first, then runs a managed collection.
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    public void SwitchBGM()
    {
        BGMHandler.Instance.SwitchPlay();
    }

	/// <summary>
	/// 重新登录，清除UI
	/// </summary>
    public void Relogin()
    {
        // Tears down the loaded UIs, the scenario and teaching UIs and any campaign object on the
        // map before returning to login; both reset replies end here.
        BaseAsset.lds.DestroyLoadedUIs( false );
		UIManager.getUI<ScenarioUI>().Destroy();
		UIManager.getUI<TeachingUI>().Destroy();
		
		if(UIManager.getUI<MapUI>().m_objCampaign != null)
        {
			UnityEngine.Object.Destroy(UIManager.getUI<MapUI>().m_objCampaign);
			// Clearing the field makes the null check above skip this object on a later Relogin.
			UIManager.getUI<MapUI>().m_objCampaign = null;
		}
		
        RoleSelectPool.ClearInstance();
        Hide();
        UIManager.getUI<LoginUI>().Relogin();
    }

	/// <summary>
	/// 是否自动登录
	/// </summary>
    public void AutoLogin()
    {
		LoginUI loginUI = UIManager.getUI<LoginUI>();
		
        // Saves only when the toggle differs from the stored setting, so repeated clicks with no
        // change write nothing.
        if (loginUI.auto_login != toggleAutoLogin.value)
        {
            loginUI.auto_login = toggleAutoLogin.value;
            loginUI.Save();
        }
    }

	/// <summary>
	/// 退出游戏
	/// </summary>
    public void Exit()
    {
        Application.Quit();
    }
	/// <summary>
	/// 重置该章节,恢复到初始状态
	/// </summary>
    public void ResetCampaign()
    {
        // Needs a campaign open on the map; otherwise the button does nothing.
        if (MapUI.campaign == null)
        {
            return;
        }

        // Opens a choice box; _ResetCampaign receives the user's answer.
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, "are u sure?", _ResetCampaign);
    }
    void _ResetCampaign(bool bOK, System.Object arg)
    {
        // A negative answer stops here and nothing is sent.
        if (!bOK) return;

        CSDebugCampaignReset_0x86 pkt = new CSDebugCampaignReset_0x86();
        // MapUI.campaign is read again at confirm time, not when the box opened.
        pkt.idcampaign = (uint)MapUI.campaign.idcampaign;

        Global.m_client.Send<CSDebugCampaignReset_0x86>(0x86, pkt, sc_debugcampaign_reset_0x86);
    }
    private void sc_debugcampaign_reset_0x86(System.Object pktObj, System.Object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        // The reply's contents are not inspected; any non-null reply triggers Relogin.
        SCDebugCampaignReset_0x86 scPkt = pktObj as SCDebugCampaignReset_0x86;
        
		Relogin();
    }

	/// <summary>
	/// 重置游戏，清除服务器当前角色
	/// </summary>
    public void ResetGame()
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, "are u sure?", _ResetGame);
    }
    void _ResetGame(bool bOK, System.Object arg)
    {
        if (!bOK) return;

        // init_achievements is cleared before the reset request, as UnlockAllSystems also does.
        Global.character_.init_achievements = false;
        CSDebugAllReset_0x87 pkt = new CSDebugAllReset_0x87();

        Global.m_client.Send<CSDebugAllReset_0x87>(0x87, pkt, sc_debugallreset_0x87);
    }
    private void sc_debugallreset_0x87(System.Object pktObj, System.Object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        SCDebugAllReset_0x87 scPkt = pktObj as SCDebugAllReset_0x87;

        Relogin();
    }

	/// <summary>
	/// 章节编辑
	/// </summary>
    public void CampaignEdit()
    {

    }

	/// <summary>
	/// 解锁全系统测试
	/// </summary>
    public void UnlockAllSystems()
    {
        Global.character_.init_achievements = false;

		CSDebugUnlockAllSystems_0x8A pktUnlock = new CSDebugUnlockAllSystems_0x8A();
        Global.m_client.Send<CSDebugUnlockAllSystems_0x8A>(0x8A, pktUnlock, null);
    }


	//设置当前服务器时间
    private void SetOffsetTime(uint t)
    {
        // Running only while the guard is false keeps later calls from overwriting values typed
        // into the fields.
        if (!bTimeOffset)
        {
            bTimeOffset = true;
            // ServerTime turns the uint timestamp into the DateTime whose parts fill the fields.
            dt_offset = TimeUtil.ServerTime(t);
            UIInput input = lbYear.GetComponent<UIInput>();
            int d = dt_offset.Year;
            string parm = d.ToString();
            lbYear.text = parm;
            input.value = parm;

            UIInput input_month = lbMonth.GetComponent<UIInput>();
            parm = dt_offset.Month.ToString();
            lbMonth.text = parm;
            input_month.value = parm;

            UIInput input_day = lbDay.GetComponent<UIInput>();
            parm = dt_offset.Day.ToString();
            lbDay.text = parm;
            input_day.value = parm;

            UIInput input_hour = lbHour.GetComponent<UIInput>();
            parm = dt_offset.Hour.ToString();
            lbHour.text = parm;
            input_hour.value = parm;

            UIInput input_minute = lbMinute.GetComponent<UIInput>();
            parm = dt_offset.Minute.ToString();
            lbMinute.text = parm;
            input_minute.value = parm;

            UIInput input_second = lbSecond.GetComponent<UIInput>();
            parm = dt_offset.Second.ToString();
            lbSecond.text = parm;
            input_second.value = parm;
        }
    }

	//获取自定义偏移时间
    private void GetOffsetTime()
    {
        try
        {
            // Any non-numeric text, or an impossible date such as month 13 or day 31 in a 30-day
            // month, throws. The error is logged and dt_offset keeps its previous value.
            int year = int.Parse(lbYear.text);
            int month = int.Parse(lbMonth.text);
            int day = int.Parse(lbDay.text);
            int hour = int.Parse(lbHour.text);
            int minute = int.Parse(lbMinute.text);
            int second = int.Parse(lbSecond.text);
            dt_offset = new DateTime(year, month, day, hour, minute, second);
        }
        catch (Exception e)
        {
            Logger.Log("GetOffsetTime error " + e.Message);
        }
    }

	/// <summary>
	/// 调整年份向前时间
	/// </summary>
    public void YearLeft()
    {
        // Picks up typed edits first, so the step starts from what the fields show.
        GetOffsetTime();

        dt_offset = dt_offset.AddYears(-1);
        UIInput input = lbYear.GetComponent<UIInput>();
        int d = dt_offset.Year;
        string parm = d.ToString();
        lbYear.text = parm;
        input.value = parm;
    }
	/// <summary>
	/// 调整年份向后时间
	/// </summary>
    public void YearRight()
    {
        GetOffsetTime();

        dt_offset = dt_offset.AddYears(1);
        UIInput input = lbYear.GetComponent<UIInput>();
        int d = dt_offset.Year;
        string parm = d.ToString();
        lbYear.text = parm;
        input.value = parm;
    }

	/// <summary>
	/// 调整月份向前时间
	/// </summary>
    public void MonthLeft()
    {
        GetOffsetTime();

        // A month step can cross a year boundary: month 1 minus one month gives month 12 of the
        // previous year, so the year field is rewritten too.
        dt_offset = dt_offset.AddMonths(-1);
        UIInput input = lbYear.GetComponent<UIInput>();
        int d = dt_offset.Year;
        string parm = d.ToString();
        lbYear.text = parm;
        input.value = parm;

        UIInput input_month = lbMonth.GetComponent<UIInput>();
        parm = dt_offset.Month.ToString();
        lbMonth.text = parm;
        input_month.value = parm;
    }

	/// <summary>
	/// 调整月份向后时间
	/// </summary>
    public void MonthRight()
    {
        GetOffsetTime();

        dt_offset = dt_offset.AddMonths(1);
        UIInput input = lbYear.GetComponent<UIInput>();
        int d = dt_offset.Year;
        string parm = d.ToString();
        lbYear.text = parm;
        input.value = parm;

        UIInput input_month = lbMonth.GetComponent<UIInput>();
        parm = dt_offset.Month.ToString();
        lbMonth.text = parm;
        input_month.value = parm;
    }

	/// <summary>
	/// 调整天向前时间
	/// </summary>
    public void DayLeft()
    {
        GetOffsetTime();

        // A day step can cross both month and year: day 1 of month 1 minus one day is day 31 of
        // month 12 of the previous year, so all three date fields are rewritten.
        dt_offset = dt_offset.AddDays(-1);
        UIInput input = lbYear.GetComponent<UIInput>();
        int d = dt_offset.Year;
        string parm = d.ToString();
        lbYear.text = parm;
        input.value = parm;

        UIInput input_month = lbMonth.GetComponent<UIInput>();
        parm = dt_offset.Month.ToString();
        lbMonth.text = parm;
        input_month.value = parm;

        UIInput input_day = lbDay.GetComponent<UIInput>();
        parm = dt_offset.Day.ToString();
        lbDay.text = parm;
        input_day.value = parm;
    }
	/// <summary>
	/// 调整天向后时间
	/// </summary>
    public void DayRight()
    {
        GetOffsetTime();

        // Forward case: day 31 of month 12 becomes day 1 of month 1, and the year goes up by one.
        dt_offset = dt_offset.AddDays(1);
        UIInput input = lbYear.GetComponent<UIInput>();
        int d = dt_offset.Year;
        string parm = d.ToString();
        lbYear.text = parm;
        input.value = parm;

        UIInput input_month = lbMonth.GetComponent<UIInput>();
        parm = dt_offset.Month.ToString();
        lbMonth.text = parm;
        input_month.value = parm;

        UIInput input_day = lbDay.GetComponent<UIInput>();
        parm = dt_offset.Day.ToString();
        lbDay.text = parm;
        input_day.value = parm;
    }

	/// <summary>
	/// 调整小时向前时间
	/// </summary>
    public void HourLeft()
    {
        // Hour, minute and second steps work on the label text alone and wrap within their own
        // range without carrying into the next field; hour 0 stepped back becomes 23 on the same
        // day.
        int hour = int.Parse(lbHour.text);
        --hour;
        if (hour < 0)
        {
            hour = 23;
        }
        UIInput input_hour = lbHour.GetComponent<UIInput>();
        string parm = hour.ToString();
        lbHour.text = parm;
        input_hour.value = parm;

        // The label is written first, so that GetOffsetTime rebuilds dt_offset from all six fields
        // including the new value.
        GetOffsetTime();
    }
	/// <summary>
	/// 调整小时向后时间
	/// </summary>
    public void HourRight()
    {
        // Hour 23 stepped forward wraps to 0 without advancing the day.
        int hour = int.Parse(lbHour.text);
        ++hour;
        if (hour > 23)
        {
            hour = 0;
        }
        UIInput input_hour = lbHour.GetComponent<UIInput>();
        string parm = hour.ToString();
        lbHour.text = parm;
        input_hour.value = parm;

        GetOffsetTime();
    }

	/// <summary>
	/// 调整分钟向前时间
	/// </summary>
    public void MinuteLeft()
    {
        // Minute 0 wraps to 59 with no change to the hour.
        int minute = int.Parse(lbMinute.text);
        --minute;
        if (minute < 0)
        {
            minute = 59;
        }
        UIInput input_minute = lbMinute.GetComponent<UIInput>();
        string parm = minute.ToString();
        lbMinute.text = parm;
        input_minute.value = parm;

        GetOffsetTime();
    }
	/// <summary>
	/// 调整分钟向后时间
	/// </summary>
    public void MinuteRight()
    {
        int minute = int.Parse(lbMinute.text);
        ++minute;
        if (minute > 59)
        {
            minute = 0;
        }
        UIInput input_minute = lbMinute.GetComponent<UIInput>();
        string parm = minute.ToString();
        lbMinute.text = parm;
        input_minute.value = parm;

        GetOffsetTime();
    }
	/// <summary>
	/// 调整秒向前时间
	/// </summary>
    public void SecondLeft()
    {
        // Second 0 wraps to 59 within its own field.
        int second = int.Parse(lbSecond.text);
        --second;
        if (second < 0)
        {
            second = 59;
        }
        UIInput input_second = lbSecond.GetComponent<UIInput>();
        string parm = second.ToString();
        lbSecond.text = parm;
        input_second.value = parm;

        GetOffsetTime();
    }
	/// <summary>
	/// 调整秒向后时间
	/// </summary>
    public void SecondRight()
    {
        int second = int.Parse(lbSecond.text);
        ++second;
        if (second > 59)
        {
            second = 0;
        }
        UIInput input_second = lbSecond.GetComponent<UIInput>();
        string parm = second.ToString();
        lbSecond.text = parm;
        input_second.value = parm;

        GetOffsetTime();
    }

	/// <summary>
	/// 调整时间后，保存特别的时间数值，以恢复统一
	/// </summary>
    public void OffsetTime()
    {
        // Builds dt_offset from the fields, takes its distance from TimeUtil.NowTime and adds the
        // current TimeUtil._offsettime before sending.
        GetOffsetTime();
        TimeSpan ts = dt_offset - TimeUtil.NowTime;
        CSDebugOffsetTime_0x88 pktOffset = new CSDebugOffsetTime_0x88();
        // Example: a target 3600 seconds after NowTime with _offsettime at 120 sends 3720; the int
        // cast drops any fraction of a second.
        pktOffset.offset_time = (int)ts.TotalSeconds + TimeUtil._offsettime;
        Global.m_client.Send<CSDebugOffsetTime_0x88>(0x88, pktOffset, null);
    }
	/// <summary>
	/// 恢复时间
	/// </summary>
    public void OffsetTimeReset()
    {
        // Clearing the guard lets SetOffsetTime refill the fields.
        bTimeOffset = false;
        // Fields are reseeded from TimeUtil.Now plus _offsettime, summed as ulong and cut back to
        // uint, and then an offset of 0 is sent.
        SetOffsetTime((uint)((ulong)TimeUtil.Now + (ulong)TimeUtil._offsettime));
        CSDebugOffsetTime_0x88 pktOffset = new CSDebugOffsetTime_0x88();
        pktOffset.offset_time = 0;
        Global.m_client.Send<CSDebugOffsetTime_0x88>(0x88, pktOffset, null);
    }

    // Debug界面的显隐藏
    public void DebugVisible()
    {
        UIManager.getUI<DebugUI>().DebugVisible();
    }

    // 未完成教学
    public void UnFinishTeaching()
    {
        // int.Parse throws on bad text; the value is cast to uint for the packet.
        int unFinishTeachingId = int.Parse(m_lbTeachingId.text);

        CSDebugUnFinishTeaching_0x8F pktUn = new CSDebugUnFinishTeaching_0x8F();
        pktUn.idteaching = (uint)unFinishTeachingId;
        Global.m_client.Send<CSDebugUnFinishTeaching_0x8F>(0x8F, pktUn, null);
    }

    //弹出策略大赛关卡选择界面
    public void strategyBookSelectUI()
    {
        Hide();
        UIManager.getUI<StrategyBookSelectUI>().MyLoading();
    }

    // 全部解锁
    public void strategyUnlockAll()
    {
        CSDebugStrategyUnlockAll_0x707 pkt = new CSDebugStrategyUnlockAll_0x707();
        Global.m_client.Send<CSDebugStrategyUnlockAll_0x707>(0x707, pkt, sc_debug_strategy_unlock_all_0x707);
    }

    // 打开debug全部解锁的回包
    public void sc_debug_strategy_unlock_all_0x707(System.Object pktObj, System.Object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        SCDebugStrategyUnlockAll_0x707 scpkt = pktObj as SCDebugStrategyUnlockAll_0x707;
        // Only result 1 shows a message, using the text from Global.getText(712u); other results
        // show nothing.
        if (scpkt.result == 1)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(712u));
        }
    }

    // 重置
    public void strategyClearAll()
    {
        CSDebugStrategyClearAll_0x708 pkt = new CSDebugStrategyClearAll_0x708();
        Global.m_client.Send<CSDebugStrategyClearAll_0x708>(0x708, pkt, sc_debug_strategy_clear_all_0x708);
    }

    // 打开debug全部重置的回包
    public void sc_debug_strategy_clear_all_0x708(System.Object pktObj, System.Object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        SCDebugStrategyClearAll_0x708 scpkt = pktObj as SCDebugStrategyClearAll_0x708;
        if (scpkt.result == 1)
        {
            // Same handling as the unlock-all reply.
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(712u));
        }
    }

    // 将策略大赛关卡设为最高排行
    public void strategyBookMaxRank()
    {
        CSDebugStrategyBookMaxRank_0x709 pkt = new CSDebugStrategyBookMaxRank_0x709();
        Global.m_client.Send<CSDebugStrategyBookMaxRank_0x709>(0x709, pkt, sc_debug_strategy_book_max_rank_0x709);
    }

    // 得到策略大赛关卡设为最高响应
    public void sc_debug_strategy_book_max_rank_0x709(System.Object pktObj, System.Object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        SCDebugStrategyBookMaxRank_0x709 scpkt = pktObj as SCDebugStrategyBookMaxRank_0x709;
        if (scpkt.result == 1)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, "success");
        }
    }

    // 策略大赛设置挑战奖章
    public void SetStrategyChallenge()
    {
        // Hides before parsing, so bad text throws with the panel already hidden.
        Hide();
        
        uint challenge = uint.Parse(m_lbStrategyChallenge.text);
        CSDebugSetStrategyChallenge_0x234 pkt = new CSDebugSetStrategyChallenge_0x234();
        pkt.challenge = challenge;
        Global.m_client.Send<CSDebugSetStrategyChallenge_0x234>(0x234, pkt, null);
    }

    public void CheckResource()
    {
        // Runs only in the Windows or macOS editor; other platforms return at once.
        if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
            return;
        Dictionary<string, object> hash = AssetHash.GetAllAssets();
        foreach (KeyValuePair<string, object> kv in hash)
        {
            string name = kv.Key;
            // Audio entries and names for which BaseAsset.was.GetAsset returns an object are
            // skipped.
            if (name.EndsWith(".ogg") || name.EndsWith(".mp3")) continue;
            if (BaseAsset.was.GetAsset(name) != null) continue;

            string local_path = BaseAsset.was.get_file_string() + name + WebAssetsManager.bundle_suffix;
            // Each remaining bundle is opened from disk only to see whether it loads. Failures are
            // logged, and successes are unloaded at once along with their objects.
            AssetBundle ab = AssetBundle.CreateFromFile(local_path);
            if (ab == null)
            {
                Logger.Log("CreateBundle Failed " + local_path);
                continue;
            }
            ab.Unload(true);
            ab = null;
        }
    }
    

    public void CheckDownload()
    {
        if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
            return;
        // One decompressor instance is reused for every asset.
        DecompressAsset cda = new DecompressAsset();
        Dictionary<string, object> hash = AssetHash.GetAllAssets();
        foreach (KeyValuePair<string, object> kv in hash)
        {
            string name = kv.Key;
            if (name.EndsWith(".ogg") || name.EndsWith(".mp3")) continue;

            // Source path: the folder above dataPath, then server_asset_path with an _lzma suffix,
            // then name, underscore, hash and bundle_suffix.
            string fileName = Application.dataPath + "/../" + WebAssetsManager.server_asset_path +
                "_lzma/" + name + "_" + AssetHash.GetHash(name) + WebAssetsManager.bundle_suffix;
            // Missing files are logged and skipped.
            FileStream fs = File.Exists(fileName) ? new FileStream(fileName, FileMode.Open, FileAccess.Read) : null;
            if (fs == null)
            {
                Logger.Log("cant open file " + fileName);
                continue;
            }
            // The whole file is read into memory before the header check.
            byte[] data = new byte[fs.Length];
            fs.Read(data, 0, (int)fs.Length);
            fs.Close();
            // Only data with an LZMA header is decompressed, to local_asset_path plus name plus
            // bundle_suffix; other files are skipped without a log.
            if (DecompressAsset.IsLzmaFile(data, 0))
            {
                cda.SetDecompress(name, WebAssetsManager.local_asset_path + name + WebAssetsManager.bundle_suffix, data, false);
				cda.decompress_asset();
            }
        }
    }
	/// <summary>
	/// 战报查看起始
	/// </summary>
    public void ReportView()
	{
		ulong battleId = 0;
		
		// Unparsable text leaves battleId at 0, which the check below treats as no request.
		ulong.TryParse(lbReportID.text, out battleId);
		
		if(battleId != 0)
		{
			Hide();
			BattleUI.cs_battle_view_0x21(battleId);
		}
	}
    
    /// <summary>
    /// 竞技大赛
    /// </summary>
    public void Contest()
    {
        ContestUI contestUI = UIManager.getUI<ContestUI>();
        contestUI.MyLoading();
        // Close only hides this panel, after ContestUI has started loading.
        Close();
    }

    /// <summary>
    /// 清除本地存储的数据,目前清理开启掌妻给元宝的时间记录
    /// </summary>
    public void ClearLocalData()
    {
        // Resets both the in-memory value and the PlayerPrefs entry to 0.
        Global.last_poster_promotion_time = 0;
        PlayerPrefs.SetInt("last_poster_promotion_time", Global.last_poster_promotion_time);
    }

	/// <summary>
	/// Starts the random battle test.
	/// </summary>
    public void StartRandomBattleTest()
	{
		Hide();
		BattleUI.random_battle_test();
	}

    public void RecheckReport()
    {
		Hide();
		BattleUI.recheck_suspected_report();
    }

    public void LoadSuspectedReport( UILabel lbl )
    {
		uint id = 0;
		
		// Hides and loads only when the text parses as uint; otherwise the panel stays as it is.
		if( uint.TryParse( lbl.text, out id ) )
        {
			Hide();
			BattleUI.load_suspected_report( id );
		}
    }
}
