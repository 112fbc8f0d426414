/*
 * Shows a reconnect overlay and runs the retries from Update through static counters. Visible
 * starts phase 1 with an overall timer of 30, two retries and a wait of 3 before the first try.
 * Once the wait is over, Update calls reconnect_func on each frame where the client is in PREPARE
 * or reports a lost reconnect. Running out of time or retries moves to phase 2 and shows a choice
 * box: one answer restarts the whole sequence, the other calls Global.relogin_func and hides the
 * overlay.
 */
using UnityEngine;

[AddComponentMenu ("Ctrl/Reconnect")]
public class Reconnect_ctrl :  Base_ctrl {
    public LoadMinor_ctrl loadminor_ctrl;
    public static int retry_count ;

    static float timer = -1;
    public static int phase = 2; //default
	public static float tryconnect_timer = 1;

	public static UIEventListener.VoidDelegate reconnect_func;

    public override void Visible()
    {
        phase = 1;
        timer = 30;
        retry_count = 2;
		tryconnect_timer = 3;
		Global.m_client.connection_state = game.net.tcp_client.CONNECTION_STATE.PREPARE;
        loadminor_ctrl.Visible();
        BaseUI.EnableCover();
        base.Visible();
    }

    public override void Hide()
    {
        loadminor_ctrl.Hide();
        BaseUI.DisableCover();
        base.Hide();
    }

    protected override void Update()
    {

        base.Update();
        // RetryFailed sets phase to 2, so the timeout message is raised only once per sequence.
        if (timer > 0)
        {
            timer -= Global.unscaledDeltaTime;
        }
        else if(phase==1)
        {
            RetryFailed("phase=1 timer<0");
        }

		if (tryconnect_timer > 0)
		{
			tryconnect_timer -= Global.unscaledDeltaTime;
		}
		else if (Global.m_client.connection_state == game.net.tcp_client.CONNECTION_STATE.PREPARE || Global.m_client.IsReconnectLost())
		{
	        // When the phase is 2 and retries remain, neither branch runs and nothing happens.
	        if (retry_count > 0 && Reconnect_ctrl.phase == 1)
	        {
	            Logger.Log("retry" + retry_count);
	            retry_count--;
	            if (reconnect_func != null)
				{
					reconnect_func(this.gameObject );
	            }
	        }
	        else if (retry_count == 0)
	        {
	            RetryFailed("retry_count==0");
                Hide();
	        }
		}

    }

    public  void RetryFailed(string err_text)
    {
        Reconnect_ctrl.phase = 2;

        string err_guess = string.Empty;

        // Text 161 is used when it is not empty. Otherwise an English message that includes the
        // failure reason is shown.
        if (Global.getText(161).Length > 0)
        {
            err_guess = Global.getText(161);
        }
        else
        {
            err_guess = string.Format("Reconnect Failed {0},Please Relogin", err_text);
        }

        Logger.Log("Reconnect Failed " + err_text);
        BaseUI.GetMessageBox().setButtonLabel(Global.getText(476), Global.getText(477), string.Empty);
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, err_guess, Relogin);

    }

    void Relogin(bool bOK, object arg)
    {
        if (bOK)
        {
            this.Visible();
        }
        else
        {
            if (Global.relogin_func != null)
			{
		        Global.relogin_func();
		    }
            Hide();

        }
    }

}
