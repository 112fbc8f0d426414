/*
 * Drives the "ap_eat" global event. CheckTimes turns the event's refresh times, its event_param
 * duration and the character's last_ap_eat_time into one of three states (ended, countdown or
 * claimable) and toggles the matching objects. Update rechecks on each refresh tick and asks for
 * fresh global events once next_refresh_time has passed. Eat sends packet 0x135, and
 * sc_ap_eat_0x135 reports the outcome. The static delegates repeat the same window tests to supply
 * the event list's red dot, playing flag and timer.
 */
using UnityEngine;

using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;



public class ApEat_ctrl : GameEventSub_ctrl
{
	public GameObject objTime;
	public GameObject objEnd;
	public GameObject objGot;
	public GameObject objGet;
	public UILabel lblTime;
	
	private _global_event ge;
	private uint wait_refresh_time = 0;
	
	/// <summary>
	/// get means the event can't be used now: it was already used in this window, or Now lies
	/// before last_refresh_time or after last_refresh_time plus duration. For example,
	/// last_refresh_time 1000, duration 3600 and Now 5000 give 4600 &lt; 5000, so get is true. end
	/// means nothing more today: the window starts after NextDay, or the next refresh is beyond
	/// NextDay and the current window is over or used. Without the event both flags stay false and
	/// the claim button shows.
	/// </summary>
	private void CheckTimes()
	{
		bool end = false;
		bool get = false;
		if (Global.global_events.ContainsKey("ap_eat")) {
			ge = Global.global_events["ap_eat"];
			if (ge.last_refresh_time <= Global.character_.last_ap_eat_time) {
				get = true;
			}
			int duration = 7200;
			int.TryParse(ge.event_param, out duration);
			if (ge.last_refresh_time > TimeUtil.Now || ge.last_refresh_time + duration < TimeUtil.Now) {
				get = true;
			}
			
			if (ge.last_refresh_time > TimeUtil.NextDay || (ge.next_refresh_time > TimeUtil.NextDay && (ge.last_refresh_time + duration < TimeUtil.Now || ge.last_refresh_time <= Global.character_.last_ap_eat_time))) {
				end = true;
			}
        }

        if (end)
        {
            objGet.SetActive(false);
            objTime.SetActive(false);
            objEnd.SetActive(true);
        }
        else
        {
            objEnd.SetActive(false);

            if (get)
            {
                objTime.SetActive(true);
                // Counts down to the window start while it is still ahead, otherwise to
                // next_refresh_time.
                string time = TimeUtil.getFormatTime((int)(ge.last_refresh_time > TimeUtil.Now ? ge.last_refresh_time - TimeUtil.Now : ge.next_refresh_time - TimeUtil.Now));
                lblTime.text = Global.formatText(129, time);
                objGet.SetActive(false);
            }
            else
            {
                objGet.SetActive(true);
                objTime.SetActive(false);
            }
        }
	}
	
	public void Init()
	{
		CheckTimes();
		Visible();
	}
	
    protected override void Update()
    {
        if (!CheckRefresh())
            return;

        if (null != ge)
        {
            // wait_refresh_time limits the request to one per 10 time units while
            // next_refresh_time stays in the past.
            if (ge.next_refresh_time < TimeUtil.Now && wait_refresh_time + 10 < TimeUtil.Now)
            {
                wait_refresh_time = TimeUtil.Now;
                Global.SendGlobalEvents();
            }
        }

        CheckTimes();
    }
	
	public void Eat()
	{
		_global_event ge = null;
		if (Global.global_events.ContainsKey("ap_eat"))
			ge = Global.global_events["ap_eat"];
		// The local ge shadows the field. The request is refused without contacting the server
		// when the event is missing, its window hasn't started, or next_refresh_time has passed.
		if (ge == null || ge.last_refresh_time > TimeUtil.Now || ge.next_refresh_time < TimeUtil.Now)
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(153), null);
		else {
			CSAPEat_0x135 pktObj = new CSAPEat_0x135();
			Global.m_client.Send<CSAPEat_0x135>(0x135, pktObj, sc_ap_eat_0x135);
		}
	}

	private void sc_ap_eat_0x135(object pktObj, object arg)
	{
		if (pktObj == null)return;
		
		SCAPEat_0x135 p = pktObj as SCAPEat_0x135;
		
		_treasure_type tt_ap = Global.getTreasureType("ap");
		// Results 1 and 10 each get their own message; any other result goes to the shared packet
		// error handler.
		if (p.result == 1) {
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(151, 40, tt_ap.desc), null);
		} else if (p.result == 10) {
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(150, tt_ap.desc, 100 + (short)Global.character_.ap_max), null);
		} else {
			BaseUI.HandlePacketError(p.result);
		}
	}

    public static object DelegateRedNumber(object arg)
    {
        if (!Global.GameEventIsOpen("apeat"))
            return 0;

        if (!Global.global_events.ContainsKey("ap_eat"))
            return 0;

        _global_event ge = Global.global_events["ap_eat"];
		if (ge.last_refresh_time <= Global.character_.last_ap_eat_time)
			return 0;
		int duration = 7200;
		int.TryParse(ge.event_param, out duration);
		if (ge.last_refresh_time > TimeUtil.Now || ge.last_refresh_time + duration < TimeUtil.Now)
			return 0;
		if (ge.last_refresh_time > TimeUtil.NextDay || (ge.next_refresh_time > TimeUtil.NextDay && (ge.last_refresh_time + duration < TimeUtil.Now || ge.last_refresh_time <= Global.character_.last_ap_eat_time)))
			return 0;

        return 1;
    }

    public static object DelegatePlaying(object arg)
    {
        if (!Global.global_events.ContainsKey("ap_eat"))
            return false;

        _global_event ge = Global.global_events["ap_eat"];
		int duration = 7200;
		int.TryParse(ge.event_param, out duration);
		if (ge.last_refresh_time > TimeUtil.Now || ge.last_refresh_time + duration < TimeUtil.Now)
			return false;

        return true;
    }

    public static object DelegateTime(object arg)
    {
        if (!Global.global_events.ContainsKey("ap_eat"))
            return 0;

        _global_event ge = Global.global_events["ap_eat"];
		int duration = 7200;
		int.TryParse(ge.event_param, out duration);
		if (ge.last_refresh_time < TimeUtil.Now && ge.last_refresh_time + duration > TimeUtil.Now)
			return (int)(ge.last_refresh_time + duration);

        return 0;
    }
}
