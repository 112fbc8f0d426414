/*
 * Controls the weekly login reward page. Its state is packed in Global.character_.login_bonus as
 * seven low bits plus the same seven positions shifted up by 16. Visible scans that mask to choose
 * bonus_day, the item that starts highlighted, and whether the claim button shows, then
 * reinitializes all seven LoginBonusItem children. OpenBonus moves the highlight to a tapped item.
 * Bonus sends packet 0x14F for a day, and the reply shows every returned treasure and switches the
 * button to its claimed state.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class LoginBonus_ctrl : GameEventSub_ctrl
{
	public GameObject objBuy;
	public GameObject objGet;
	public GameObject objGot;
	public LoginBonusItem[] items = new LoginBonusItem[7];
    /// <summary>
    /// Index of the highlighted item; it becomes -1 when no day has been reached.
    /// </summary>
    private int bonus_day = 0;

	public void Init()
    {
		GameEvent_ctrl.sub_isshow["newbie_weekly"] = true;
        Visible();
    }

    public override void Visible()
    {
        objBuy.SetActive(!Global.character_.newbie_weekly);
		
		if (Global.character_.newbie_weekly) 
		{
			int day = 0;
            bool get = true;
			// The scan stops at the first day whose low bit is set and high bit clear, which
			// leaves get false and bonus_day at that index. It also stops at the first day with
			// both bits clear, which leaves get true and bonus_day one below that index. Example
			// 0x00010003: day 0 has both bits, day 1 only the low bit, so bonus_day is 1. A mask
			// of 0 gives bonus_day -1, and a scan that never stops ends at 6.
			for (int i = 0; i < 7; ++i)
			{
				day = i + 1;
				if ((Global.character_.login_bonus & (1 << i)) != 0 && (Global.character_.login_bonus >> 16 & (1 << i)) == 0)
				{
                    get = false;
                    break;
				}
				else if ((Global.character_.login_bonus & (1 << i)) == 0 && (Global.character_.login_bonus >> 16 & (1 << i)) == 0)
				{
					day--;
                    get = true;
					break;
				}
			}
            bonus_day = day - 1;
			objGet.SetActive(!get);
			if (objGot != null)
			{
				objGot.SetActive(get);
			}
		}
		else {
			objGet.SetActive(false);
			if (objGot != null)
			{
				objGot.SetActive(false); 
			}
		}
		
		for (int i = 0; i < items.Length; ++i)
		{
			items[i].Init(this, bonus_day);
		}

		base.Visible();
    }

	public void OpenBonus(int day)
	{
		if (bonus_day == day) return;

		// This indexes items with bonus_day only when bonus_day is at least 0.
		if (bonus_day >= 0)
			items[bonus_day].objBonus.SetActive(false);
		items[day].objBonus.SetActive(true);
		bonus_day = day;
	}

	public void GotoCharge()
	{
		UIManager.getUI<ChargeUI>().MyLoading();
	}

	public void Bonus(int day)
	{
        cs_login_bonus_0x14F((uint)day);
	}

    void cs_login_bonus_0x14F(uint day)
    {
        CSLoginBonus_0x14F cs = new CSLoginBonus_0x14F();
        cs.day = day;
        Global.m_client.Send(0x14F, cs, sc_login_bonus_0x14F);
    }

    void sc_login_bonus_0x14F(object pktObj, object arg)
    {
        if (pktObj == null) return;

        var obj = pktObj as SCLoginBonus_0x14F;
        if (obj.result == 1)
        {
            var bonuss = new LeanList<Database.Treasure>();

            for (int i = 0; i < obj.bonuses.bonuses.Count; ++i)
            {
                var bonus = new Database.Treasure(obj.bonuses.bonuses[i]);
                bonuss.Add(bonus);
            }

            UIManager.getUI<GetBonusUI>().MyLoading(bonuss);
            objGet.SetActive(false);
            if (objGot != null)
            {
                objGot.SetActive(true);
            }
        }
        else
        {
            BaseUI.HandlePacketError(obj.result);
        }
    }

    /// <summary>
    /// 0x7f007f has all fourteen bits set, so a week with every day claimed gives 0. Otherwise the
    /// badge is 1 when the two halves differ, as with 0x00010003, or when Init has never added the
    /// newbie_weekly key. The count is never more than 1.
    /// </summary>
    public static object DelegateRedNumber(object arg)
    {
        if (!Global.GameEventIsOpen("newbie_weekly"))
            return 0;

        if (Global.character_.login_bonus == (0x7f007f))
            return 0;

        int day = 0;
        if (Global.character_.login_bonus >> 16 != (Global.character_.login_bonus & 0xFFFF))
        {
            day++;
        }
        if (day == 0 && !GameEvent_ctrl.sub_isshow.ContainsKey("newbie_weekly"))
        {
            return 1;
        }
        return day;
    }
}
