/*
 * Shows the newbie military offer page with a charge button. Its badge is 1 only while the event
 * is open, newbie_military is false and Init has not yet added the newbie_military key to
 * GameEvent_ctrl.sub_isshow.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class NewbieMilitary_ctrl : GameEventSub_ctrl
{
	public void Init()
    {
		GameEvent_ctrl.sub_isshow["newbie_military"] = true;
        Visible();
    }

    public override void Visible()
    {
		base.Visible();
    }

	public void GotoCharge()
	{
		UIManager.getUI<ChargeUI>().MyLoading();
	}
	
	public static object DelegateRedNumber(object arg)
        {
		if (!Global.GameEventIsOpen("newbie_military")) 
		{
			return 0;
		}

		if (Global.character_.newbie_military)
		{
			return 0;
		}
		
		if (!GameEvent_ctrl.sub_isshow.ContainsKey("newbie_military"))
		{
			return 1;
		}
        return 0;
    }
}
