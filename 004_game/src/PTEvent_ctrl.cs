/*
 * Shows the point event held in Global.ptevent: two point totals, two rows of threshold items and
 * two tabs, plus link, activity and help buttons. Init records the ptevent key, runs the base
 * Init, and reaches MakeData through InitData and Visible. MakeData copies Global.ptevent into
 * data. Url, Activity and Help read data, so they depend on Visible having run first.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using System.Collections;
using MiniJSON;

public class PTEvent_ctrl : GameEventSub_ctrl
{
	public SCPTEvent_0x22 data;
	public GameObject objMy;
	public GameObject objOther;
	public UILabel lblMyPT;
	public UILabel lblOtherPT;
	public PTEventItem[] my_items;
	public PTEventItem[] other_items;
	
	public override void Init(GameEventUI _ui)
    {
		GameEvent_ctrl.sub_isshow["ptevent"] = true;
		
		base.Init(_ui);

		InitData();
	}

	public void InitData()
	{
		Visible();
	}

	void MakeData()
	{
		data = Global.ptevent;

		lblMyPT.text = data.my_pt.ToString();
		lblOtherPT.text = data.other_pt.ToString();

		for (int i = 0; i < my_items.Length; ++i)
		{
			my_items[i].Init((int)data.other_pt);
		}

		for (int i = 0; i < other_items.Length; ++i)
        {
			other_items[i].Init((int)data.my_pt);
		}
	}

    public override void Visible()
    {
		base.Visible();

		MakeData();
    }

    public void Url()
    {
        try
        {
            // data.url holds a JSON object, and its android entry is passed to jumpToUpdate. Any
            // exception, such as bad JSON or a missing key, is swallowed, and the tap then does
            // nothing.
            var dict = Json.Deserialize(data.url) as IDictionary;
            var strUrl = dict["android"].ToString();
            PluginsCtl.jumpToUpdate(0, string.Empty, strUrl);
        }
        catch
        {
        }
    }

    public void Activity()
    {
        // The activity screen opens only when Global.getActivity finds the id.
        Database.Activity activity = Global.getActivity(data.idactivity);
        if (activity != null)
        {
            UIManager.getUI<ActivityUI>().MyLoading(activity, true);
        }
    }

	public void Help()
	{
		UIManager.getUI<HelpUI>().MyLoading(data.name, data.help);
	}

	public void MyGame()
	{
		objMy.SetActive(true);
		objOther.SetActive(false);
	}

	public void OtherGame()
	{
        objMy.SetActive(false);
        objOther.SetActive(true);
	}

	public static object DelegateRedNumber(object arg)
	{
		if (!Global.GameEventIsOpen("ptevent")) 
		{
			return 0;
		}

		int ret = 0;
		return ret;
	}
	
	public static object DelegatePlaying(object arg)
	{
		// True only strictly between start_time and end_time.
		if (Global.ptevent != null && Global.ptevent.start_time < TimeUtil.Now
		    && Global.ptevent.end_time > TimeUtil.Now) 
		{
			return true;
		}

		return false;
	}

	public static object DelegateTime(object arg)
	{
		// Returns end_time as an int, or 0 when there is no event data.
		if (Global.ptevent != null) 
		{
			return (int)Global.ptevent.end_time;
		}
		
		return 0;
	}
}
