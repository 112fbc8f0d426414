/*
 * Handles the seven-day reward page. Its state in Global.character_.sevenday_bonus uses the same
 * layout as the login bonus: seven low bits, with the same positions repeated 16 bits higher. Init
 * scans the bits for the current day, shows the claim or claimed button and the day label, then
 * calls Visible. A claim sends packet 0x192, and the reply shows every returned treasure and
 * switches to the claimed button.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class SevenDay_ctrl : GameEventSub_ctrl
{
    public UILabel lblDay;
    public GameObject objGet;
    public GameObject objGot;

	public void Init()
    {
        int day = 0;
        bool get = true;
        // The first day whose low bit is set and high bit clear gives day i + 1 with claiming
        // enabled. The first day with both bits clear gives day i with the claimed button. Example
        // 0x00010001: day 0 has both bits and day 1 neither, so the label shows day 1 and the
        // claimed button.
        for (int i = 0; i < 7; ++i)
        {
            day = i + 1;
            if ((Global.character_.sevenday_bonus & (1 << i)) != 0 && (Global.character_.sevenday_bonus >> 16 & (1 << i)) == 0)
            {
                get = false;
                break;
            }
            else if ((Global.character_.sevenday_bonus & (1 << i)) == 0 && (Global.character_.sevenday_bonus >> 16 & (1 << i)) == 0)
            {
                day--;
                get = true;
                break;
            }
        }

        objGet.SetActive(!get);
        objGot.SetActive(get);

        lblDay.text = Global.formatText(1213, day);
        
        Visible();
    }

    public void Bonus(int day)
    {
        cs_sevenday_bonus_0x192((uint)day);
    }

    void cs_sevenday_bonus_0x192(uint day)
    {
        CSSevenDayBonus_0x192 cs = new CSSevenDayBonus_0x192();
        Global.m_client.Send(0x192, cs, sc_sevenday_bonus_0x192);
    }

    void sc_sevenday_bonus_0x192(object pktObj, object arg)
    {
        if (pktObj == null) return;

        var obj = pktObj as SCSevenDayBonus_0x192;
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
            objGot.SetActive(true);
        }
        else
        {
            BaseUI.HandlePacketError(obj.result);
        }
    }

    /// <summary>
    /// 0 when the event is closed or when 0x7f007f shows every day claimed. Otherwise 1 if any day
    /// has its low bit set and high bit clear, else 0.
    /// </summary>
    public static object DelegateRedNumber(object arg)
    {
        if (!Global.GameEventIsOpen("sevenday"))
            return 0;

        if (Global.character_.sevenday_bonus == (0x7f007f))
            return 0;

        int day = 0;
        for (int i = 0; i < 7; ++i)
        {
            if ((Global.character_.sevenday_bonus & (1 << i)) != 0 && (Global.character_.sevenday_bonus >> 16 & (1 << i)) == 0)
            {
                day++;
                break;
            }
        }
        return day;
    }
}
