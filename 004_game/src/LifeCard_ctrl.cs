/*
 * Drives a one-time reward and a daily reward that are offered only while
 * Global.character_.life_card is true. Init calls Visible, which runs the base Visible and then
 * RealInit. RealInit shows either the charge button or the reward panel, and sets each Get/Got
 * pair from life_bonus and life_bonus_daily. Both claim buttons send packet 0x153 with an isdaily
 * flag. The reply carries that flag back, so the handler can give GetBonusUI the matching finish
 * callback, which switches that pair to its claimed look.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class LifeCard_ctrl : GameEventSub_ctrl
{
    public GameObject objBonus;//超值领取
    public GameObject m_objCharge;//充值
    public GameObject objGot;//已领取
    public GameObject objGet;//领取
    public GameObject objDailyGot;//已领取
    public GameObject objDailyGet;//领取
    
    public TweenResetPlay m_trpPeopleSayLabel;
    public GameObject m_objPeopleSay;
    public GameObject m_objLight;
    public GameObject m_objDailyLight;
    public TweenResetPlay m_trpGot;
    public TweenResetPlay m_trpDailyGot;

	//界面加载
	public void RealInit()
	{
        if (!Global.character_.life_card)
        {
            objBonus.SetActive(false);
            m_objCharge.SetActive(true);
        }
        else
        {
            objBonus.SetActive(true);
            m_objCharge.SetActive(false);
            objGot.SetActive(Global.character_.life_bonus);
            objGet.SetActive(!Global.character_.life_bonus);
            m_objLight.SetActive(!Global.character_.life_bonus);
            objDailyGot.SetActive(Global.character_.life_bonus_daily);
            objDailyGet.SetActive(!Global.character_.life_bonus_daily);
            m_objDailyLight.SetActive(!Global.character_.life_bonus_daily);
            // The speech bubble appears only after today's daily reward is claimed, and its label
            // tween restarts each time the panel is shown.
            m_objPeopleSay.SetActive(Global.character_.life_bonus_daily);
            if (Global.character_.life_bonus_daily)
            {
                m_trpPeopleSayLabel.ResetAndPlayForward();
            }
        }
	}

	public void Init()
    {
        Visible();
    }

	public override void Visible()
    {
		base.Visible();

		RealInit();
    }

	public void GotoCharge()
	{
		UIManager.getUI<ChargeUI>().MyLoading();
	}

    public void Bonus()
    {
        cs_lifecard_bonus_0x153(false);
    }

    public void BonusDaliy()
    {
        cs_lifecard_bonus_0x153(true);
    }

    void cs_lifecard_bonus_0x153(bool isdaily)
    {
        CSLifeCardBonus_0x153 cs = new CSLifeCardBonus_0x153();
        cs.isdaily = isdaily;
        Global.m_client.Send(0x153, cs, sc_lifecard_bonus_0x153);
    }

    /// <summary>
    /// A null pktObj ends the handler with no feedback. A result of 1 means the claim succeeded;
    /// any other value goes to HandlePacketError. The Global.character_ flags are not changed here,
    /// so the panel changes only through the finish callbacks.
    /// </summary>
    void sc_lifecard_bonus_0x153(object pktObj, object arg)
    {
        if (pktObj == null) return;

        var obj = pktObj as SCLifeCardBonus_0x153;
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
	/// Badge count of unclaimed rewards: 0 without the card, otherwise one for each false flag, so
	/// from 0 to 2.
	/// </summary>
	public static object DelegateRedNumber(object arg)
	{
		if (!Global.character_.life_card) 
		{
			return 0;
		}

        int ret = 0;
        if (!Global.character_.life_bonus)
        {
            ret++;
        }

        if (!Global.character_.life_bonus_daily)
        {
            ret++;
        }
		return ret;
	}

	/// <summary>
	/// True only while the card is held and at least one of the two rewards is still unclaimed.
	/// </summary>
	public static object DelegatePlaying(object arg)
	{
		if (!Global.character_.life_card) 
		{
			return false;
		}

		if (!Global.character_.life_bonus) 
		{
			return true;
		}

		if (!Global.character_.life_bonus_daily) 
		{
			return true;
		}

		return false;
	}

    /// <summary>
    /// GetBonusUI calls this after the reward dialog. It repeats the claimed branch of RealInit for
    /// the daily pair and replays that pair's tween.
    /// </summary>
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
