/*
 * Runs the month card page, treating the card as held while Global.character_.vip_time is not
 * earlier than TimeUtil.Now. Visible runs the base Visible, then RealInit, which chooses the
 * charge button or the one-time and daily reward pairs from monthcard_bonus and
 * monthcard_bonus_daily. It then runs CheckTimes to show the days left, and Update repeats that
 * whenever CheckRefresh allows. Both claim buttons send packet 0x14D with an isdaily flag, and the
 * reply picks the finish callback that GetBonusUI calls to flip the matching pair. Init records
 * the monthcard key in GameEvent_ctrl.sub_isshow, which the badge delegate reads.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class MonthCard_ctrl : GameEventSub_ctrl
{
    public GameObject objBonus;//超值领取
    public GameObject m_objCharge;//充值
    public GameObject objGot;//已领取
    public GameObject objGet;//领取
    public GameObject objDailyGot;//已领取
    public GameObject objDailyGet;//领取
    public UILabel lblTime;
    public TweenResetPlay m_trpPeopleSayLabel;
    public GameObject m_objPeopleSay;
    public GameObject m_objLight;
    public GameObject m_objDailyLight;
    public TweenResetPlay m_trpGot;
    public TweenResetPlay m_trpDailyGot;

	//时间更新
	void CheckTimes()
	{
		// Whole days left, counted from TimeUtil.ThisDay and truncated: a vip_time 3 days and 1
		// hour past ThisDay shows 3. When vip_time is not after Now, the label keeps its previous
		// text.
		if (Global.character_.vip_time > TimeUtil.Now && lblTime != null) 
		{
			int days = (int)(Global.character_.vip_time - TimeUtil.ThisDay) / 86400;
			lblTime.text = days.ToString();
		}
	}

    //界面加载
    public void RealInit()
    {
        // A vip_time equal to Now still counts as held, here and in the delegates.
        if (Global.character_.vip_time < TimeUtil.Now)
        {
            objBonus.SetActive(false);
            m_objCharge.SetActive(true);
        }
        else
        {
            objBonus.SetActive(true);
            m_objCharge.SetActive(false);
            objGot.SetActive(Global.character_.monthcard_bonus);
            objGet.SetActive(!Global.character_.monthcard_bonus);
            m_objLight.SetActive(!Global.character_.monthcard_bonus);
            objDailyGot.SetActive(Global.character_.monthcard_bonus_daily);
            objDailyGet.SetActive(!Global.character_.monthcard_bonus_daily);
            m_objDailyLight.SetActive(!Global.character_.monthcard_bonus_daily);
            m_objPeopleSay.SetActive(Global.character_.monthcard_bonus_daily);
            if (Global.character_.monthcard_bonus_daily)
            {
                m_trpPeopleSayLabel.ResetAndPlayForward();
            }
        }
    }

	public void Init()
    {
		GameEvent_ctrl.sub_isshow["monthcard"] = true;
        Visible();
    }

    public override void Visible()
    {
		base.Visible();

		RealInit();
		CheckTimes();
    }

	protected override void Update()
	{
		// The base CheckRefresh decides when the countdown label is recomputed.
		if (!CheckRefresh()) return;

		CheckTimes();
	}

	public void GotoCharge()
	{
		UIManager.getUI<ChargeUI>().MyLoading();
	}

    public void Bonus()
    {
        cs_monthcard_bonus_0x14D(false);
    }

    public void BonusDaliy()
    {
        cs_monthcard_bonus_0x14D(true);
    }

    void cs_monthcard_bonus_0x14D(bool isdaily)
    {
        CSMonthCardBonus_0x14D cs = new CSMonthCardBonus_0x14D();
        cs.isdaily = isdaily;
        Global.m_client.Send(0x14D, cs, sc_monthcard_bonus_0x14D);
    }

    void sc_monthcard_bonus_0x14D(object pktObj, object arg)
    {
        if (pktObj == null) return;

        var obj = pktObj as SCMonthCardBonus_0x14D;
        // Result 1 is success; the Global.character_ flags are left alone, and only the finish
        // callback flips the Get/Got pair.
        if (obj.result == 1)
        {
            //领取
			var bonuss = new LeanList<Database.Treasure>();
			var bonus = new Database.Treasure(obj.bonus);
			bonuss.Add(bonus);
			if (obj.isdaily)
			{
				UIManager.getUI<GetBonusUI>().MyLoading(bonuss, false, DailyBonusFinish);
            }
            else
            {
                UIManager.getUI<GetBonusUI>().MyLoading(bonuss, false, BonusFinish);
            }
        }
        else
        {
            BaseUI.HandlePacketError(obj.result);
        }
    }

	/// <summary>
	/// Badge count: 0 if the event is closed. With the card expired, it is 1 until Init has added
	/// the monthcard key, then 0. With the card held, it is one for each unclaimed reward, from 0
	/// to 2.
	/// </summary>
	public static object DelegateRedNumber(object arg)
	{
		if (!Global.GameEventIsOpen("monthcard")) 
		{
			return 0;
		}

		if (Global.character_.vip_time < TimeUtil.Now) 
		{
			return GameEvent_ctrl.sub_isshow.ContainsKey("monthcard") ? 0 : 1;
		}

		int ret = 0;
		if (!Global.character_.monthcard_bonus) 
		{
			++ret;
		}

		if (!Global.character_.monthcard_bonus_daily) 
		{
			++ret;
		}
		return ret;
	}

	/// <summary>
	/// True only while the card is held and at least one of the two rewards is still unclaimed.
	/// </summary>
	public static object DelegatePlaying(object arg)
	{
		if (Global.character_.vip_time < TimeUtil.Now) 
		{
			return false;
		}

		if (!Global.character_.monthcard_bonus) 
		{
			return true;
		}

		if (!Global.character_.monthcard_bonus_daily) 
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Returns vip_time as an int while the card is held, and 0 otherwise.
	/// </summary>
	public static object DelegateTime(object arg)
	{
		if (Global.character_.vip_time < TimeUtil.Now) 
		{
			return 0;
		}

		return (int)Global.character_.vip_time;
	}

    public void DailyBonusFinish()
    {
        m_objDailyLight.SetActive(false);
        objDailyGet.SetActive(false);
        objDailyGot.SetActive(true);
        m_trpDailyGot.ResetAndPlayForward();
    }

    public void BonusFinish()
    {
        m_objLight.SetActive(false);
        objGet.SetActive(false);
        objGot.SetActive(true);
        m_trpGot.ResetAndPlayForward();
    }
}
