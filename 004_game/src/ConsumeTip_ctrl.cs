/*
 * Shows a confirmation tip for a gold cost and reports the choice through a static callback. set
 * fills the labels, stores the callback and its argument, and shows the panel; Sure or Cancel
 * closes it and calls the callback with true or false.
 */
using UnityEngine;

public class ConsumeTip_ctrl : Base_ctrl {
	public UILabel lblContent;
    public UILabel lblGoldConsume;
    public UILabel lblGoldHave;
    public GameObject objTip;
	/// <summary>
	/// The argument and the callback are static, so the last set call wins for every instance.
	/// </summary>
	private static System.Object DelBS_arg;
	public TweenResetPlay trpPlay;
	public delegate void delBtnSure(bool bOK, System.Object arg);
    public static ConsumeTip_ctrl.delBtnSure DelBS=null;
    public static void setDel(ConsumeTip_ctrl.delBtnSure func, System.Object arg)
    {
        DelBS = func;
		DelBS_arg = arg;
    }

	private void Close()
	{
		trpPlay.ResetAndPlayForward(1);
		// Hide runs 0.45 later through InvokeRealTime, after the closing tween has started.
		this.InvokeRealTime("Hide",0.45f);
	}
	public void Sure()
	{
		Close();
		if(DelBS != null)
			DelBS(true,DelBS_arg);
		Global.PlaySystemSound("general","sure");
	}
	
	public void Cancel()
	{
		Close();
		if(DelBS != null)
			DelBS(false,DelBS_arg);
		Global.PlaySystemSound("general","cancel");
	}
	
	public void ShowSelf()
	{
		Visible();
		trpPlay.Init();
		trpPlay.ResetAndPlayForward(0);
        Global.PlaySystemSound("general", "show_message");
	}
	
    public void set(string _mainContent, int gold, int gold_bind, ConsumeTip_ctrl.delBtnSure func, System.Object arg)
	{
		// Clears invokes pending on this behaviour before the tip is refilled.
		CancelInvoke();
		lblContent.text = _mainContent;
        // A bound-gold cost shows both balances and the extra tip; otherwise only the charge gold
        // cost and balance are shown.
        if (gold_bind > 0)
        {
            lblGoldConsume.text = Global.formatText(1429, "#gold", gold_bind);
            lblGoldHave.text = string.Format("{0}{1}{2}{3}{4}", Global.getText(611),
                "#charge_gold", Global.character_.ChargeGold,
                "#gold", Global.character_.BindGold);
            objTip.SetActive(true);
        }
        else
        {
            lblGoldConsume.text = Global.formatText(1429, "#charge_gold", gold);
            lblGoldHave.text = string.Format("{0}{1}{2}", Global.getText(611),
                "#charge_gold", Global.character_.ChargeGold);
            objTip.SetActive(false);
        }
        setDel(func, arg);
		ShowSelf();
	}
}
