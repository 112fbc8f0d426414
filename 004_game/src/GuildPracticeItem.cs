/*
 * Shows one practice as a list row in one of three states: not started, running with a countdown
 * and progress bar, or finished. Init hides all three panels and shows the one that matches
 * start_time and end_time. Update moves a running row to finished once end_time passes. Bonus
 * icons are loaded separately by LoadIcons. Detail either opens the detail view or, for a finished
 * practice, sends PRACTICE_FINISH directly.
 */
using UnityEngine;
using Database;
using System;

public class GuildPracticeItem : BaseItem {
    private GuildUI ui;
    public GuildPractice data;

    public GameObject objPractice;
    public GameObject objProgress;
    public GameObject objFinished;

    public UILabel lblName;
    public UILabel lblTime;
    public UISprite sprFunction;
    public UILabel lblFunction;
    public UISprite sprFaction;
    public UILabel lblFaction;
    public UILabel lblLevel;
    public UITable tblCondition;
    public UIGrid gridBonus;
    public UIProgressBar pbTime;

    public TreasureItem_ctrl[] bonus_ctrl = new TreasureItem_ctrl[4];

    public void Init(GuildPractice _data, GuildUI _ui) {
        ui = _ui;
        data = _data;

        // All three panels are hidden first so that a reused row shows only one state.
        objPractice.SetActive(false);
        objProgress.SetActive(false);
        objFinished.SetActive(false);

        lblName.text = data.template.name;
        lblLevel.text = data.template.level.ToString();
        if (data.template.require_function != 0 && data.template.function_count > 0)
        {
            sprFunction.gameObject.SetActive(true);
            sprFunction.spriteName = "ui_function" + data.template.require_function;
            lblFunction.text = "x" + data.template.function_count.ToString();
        }
        else
        {
            sprFunction.gameObject.SetActive(false);
        }

        if (data.template.require_faction != 0 && data.template.faction_count > 0)
        {
            sprFaction.gameObject.SetActive(true);
            sprFaction.spriteName = "ui_faction" + data.template.require_faction;
            lblFaction.text = "x" + data.template.faction_count.ToString();
        }
        else
        {
            sprFaction.gameObject.SetActive(false);
        }
        tblCondition.Reposition();

		for (int i = 0; i < 4; ++i) {
			// Only visibility is set here; the icons wait for LoadIcons.
			bonus_ctrl[i].gameObject.SetActive (data.bonuss.Count > i);
		}

		if (data.start_time == 0) {
            objPractice.SetActive(true);
            lblTime.text = TimeUtil.getFormatTime(Global.character_.guild.timeModify((int)data.template.require_time));
            tblCondition.gameObject.SetActive(true);
            gridBonus.gameObject.SetActive(true);
        } else if (data.end_time > TimeUtil.Now) {
            objProgress.SetActive(true);
            lblTime.text = TimeUtil.getFormatTime((int)(data.end_time - TimeUtil.Now));
            // This is the fraction of the run already passed: a practice that started at 1000 and
            // ends at 2000, checked at 1250, gives 0.25.
            pbTime.value = (float)(TimeUtil.Now - data.start_time) / (data.end_time - data.start_time);
            tblCondition.gameObject.SetActive(false);
            gridBonus.gameObject.SetActive(true);
        } else {
            objFinished.SetActive(true);
            tblCondition.gameObject.SetActive(true);
            gridBonus.gameObject.SetActive(false);
        }
    }

    public void InitInfo()
    {
        // Only unstarted rows show the estimated duration, and it is recomputed through the
        // guild's timeModify so the row follows the guild's current value.
        if (data.start_time == 0)
        {
            lblTime.text = TimeUtil.getFormatTime(Global.character_.guild.timeModify((int)data.template.require_time));
        }
    }
    void Update() {
        if(CheckRefresh() == false) {
            return;
        }

        if(data.end_time > TimeUtil.Now) {
            lblTime.text = TimeUtil.getFormatTime((int)(data.end_time - TimeUtil.Now));
            pbTime.value = (float)(TimeUtil.Now - data.start_time) / (data.end_time - data.start_time);
        } else if (data.end_time > 0) {
            objFinished.SetActive(true);
            objProgress.SetActive(false);
        }
    }

    public void LoadIcons()
    {
        for (int i = 0; i < 4; ++i)
        {
            // Slots past the bonus count were hidden in Init and get no icon.
            if (i < data.bonuss.Count)
            {
                bonus_ctrl[i].Init(ui, data.bonuss[i]);
            }
        }
    }

    public void Detail() {
        // Unstarted and running practices open the detail panel; a finished one is claimed at
        // once, with no consume fields.
        if (data.start_time == 0 || data.end_time > TimeUtil.Now) {
            ui.ctrl.practice_ctrl.detail_ctrl.Init(data, ui);
        } else {
            center.GuildCommand cmd = new center.GuildCommand();
            center.GuildPractice practice = new center.GuildPractice();
            practice.id = data.id;
            practice.idtemplate = data.idtemplate;
            cmd.practices.Add(practice);
            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.PRACTICE_FINISH, cmd);
        }
    }
}
