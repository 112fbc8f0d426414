/*
 * Shows sweep information for a quest. Below a 3-star sweep rating only a tip is shown; otherwise
 * it shows the AP cost, the sweep count out of 5 and, while the count is below 5, a countdown that
 * Update refreshes whenever CheckRefresh allows.
 */
using UnityEngine;
using Database;

public class QuestSweep_ctrl : Base_ctrl
{
    Quest quest;
    Activity activity;

    public GameObject objTip;
    public GameObject objSweep;
    public UILabel lblCount;
    public UILabel lblTime;
    public UILabel lblAp;

    public void Init(Quest d, Activity a, BaseUI _ui)
	{
        quest = d;
        activity = a;

        if( d.sweep_star < 3 ){
            objTip.SetActive(true);
            objSweep.SetActive(false);
        }
        else{
            objTip.SetActive(false);
            objSweep.SetActive(true);

            lblAp.text = d.template.ap.ToString();
            updateSweepAp();
        }

		Visible();
    }

    void updateSweepAp()
    {
        Global.character_.checkBonus("sweep_ap", 0, 1);

        // Shown out of 5; once the count reaches 5 the timer label is hidden.
        lblCount.text = Global.character_.sweep_ap.ToString() + "/5";
        if( Global.character_.sweep_ap < 5 ){
            // Remaining seconds are sweep_ap_time plus 7200 minus now; with sweep_ap_time 1000 and
            // now 5000 the label shows 3200 seconds.
            int t = (int)Global.character_.sweep_ap_time + 2 * 3600 - (int)TimeUtil.Now;
            lblTime.gameObject.SetActive(true);
            lblTime.text = TimeUtil.getFormatTime(t);
        }
        else{
            lblTime.gameObject.SetActive(false);
        }
    }

    protected override void Update()
	{
		if( !CheckRefresh() ){
			return;
		}

        updateSweepAp();
	}
}
