/*
 * Shows the first-charge reward. InitData offers the charge button until newbie_first is set, then
 * shows either the claim button or the claimed marker depending on charge_first_bonus. Bonus sends
 * packet 0x14E, and a successful reply shows the rewards and reruns Init to redraw.
 * DelegateRedNumber returns 0 while the charge_first event is closed or the reward is claimed, 1
 * when the player has charged but not claimed, and otherwise 1 only until the page has been opened
 * once.
 */
using UnityEngine;

using Database;
using Treasure = Database.Treasure;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;



//首次充值
public class ChargeFirstBonus_ctrl : GameEventSub_ctrl
{
	public GameObject objCharge;
	public GameObject objGot;
	public GameObject objGet;
	
	public void Init()
	{
		// Setting this key removes the not-yet-opened count in DelegateRedNumber.
		GameEvent_ctrl.sub_isshow["chargefirst"] = true;

        Visible();
	}
	
	public override void Visible()
	{
		base.Visible();
		InitData();
	}
	
	private void InitData()
	{
		if (Global.character_.newbie_first)			// 如果之前有充值
        {
            objCharge.SetActive(false);
            if (Global.character_.charge_first_bonus) {
                objGot.SetActive(true);
                objGet.SetActive(false);	
            } else {
                objGot.SetActive(false);
                objGet.SetActive(true);
            }
		}
		else
			objCharge.SetActive(true);
	}
	
	public void GotoCharge()
	{
		UIManager.getUI<ChargeUI>().MyLoading();
	}

	public void Bonus()
	{
		cs_chargefirst_bonus_0x14E();
	}

	private void cs_chargefirst_bonus_0x14E()
	{
		CSChargeFirstBonus_0x14E pktObj = new CSChargeFirstBonus_0x14E();
		Global.m_client.Send<CSChargeFirstBonus_0x14E>(0x14E, pktObj, sc_chargefirst_bonus_0x14E);
	}
	private void sc_chargefirst_bonus_0x14E(object pktObj, object arg)
	{
		if (pktObj == null)return;
		
		SCChargeFirstBonus_0x14E p = pktObj as SCChargeFirstBonus_0x14E;
        if (p.result == 1)
        {
            LeanList<Treasure> bonuses = new LeanList<Treasure>();
            for (int i = 0; i < p.bonuses.bonuses.Count; ++i)
            {
                Treasure t = new Treasure(p.bonuses.bonuses[i]);
                bonuses.Add(t);
            }

            UIManager.getUI<GetBonusUI>().MyLoading(bonuses, false);

            // Init marks the page as shown again and calls Visible, which redraws the buttons from
            // the updated character flags.
            Init();
        }
        else
        {
			BaseUI.HandlePacketError(p.result);
		}
	}

    public static object DelegateRedNumber(object arg)
    {
        if (!Global.GameEventIsOpen("charge_first"))
            return 0;

        if (Global.character_.charge_first_bonus)   // 领取过奖励
            return 0;

        int num = 0;
        if (Global.character_.newbie_first && !Global.character_.charge_first_bonus)
            num++;

        if (num == 0 && !GameEvent_ctrl.sub_isshow.ContainsKey("chargefirst"))
            num++;

        return num;
    }
}
