/*
 * Shows one guild practice in detail and sends the cancel and finish commands for it. Init builds
 * the bonus list and fills the requirements, the drop slots and the five team slots. It calls
 * Update once so a running practice shows its countdown at once, and Update then keeps the
 * remaining time and the gold price for finishing early current. FinishQuest charges that price
 * only when more than five minutes remain. Otherwise it finishes for free through the same
 * callback that sends PRACTICE_FINISH.
 */
using System;
using System.Linq;
using UnityEngine;

using Database;

public class GuildPracticeDetail_ctrl : BaseItem {
    private GuildUI ui;
    private GuildPractice data;

    public UILabel lblName;
    public UILabel lblRequireLevel;
    public UISprite sprFunction;
    public UILabel lblFunction;
    public UISprite sprFaction;
    public UILabel lblFaction;
    public UILabel lblTime;
    public UILabel lblTimeProgress;
    public UILabel lblGold;
    public GameObject objStart;
    public GameObject objFinish;

    public TreasureItem_ctrl[] dropCtrls = new TreasureItem_ctrl[4];
    public RoleMakePlane_ctrl[] roleCtrls = new RoleMakePlane_ctrl[5];
    public GameObject[] objEmptys = new GameObject[5];

    public void Init(GuildPractice d, GuildUI _ui)
    {
        ui = _ui;
        data = d;
        // The bonus list must be built before the drop slots below read data.bonuss.
        data.MakeBonuss();

        base.gameObject.SetActive(true);

        lblName.text = data.template.name;
        lblRequireLevel.text = "Lv." + data.template.require_level.ToString();
        // A requirement is shown only when it names an id and a positive count; the sprite name is
        // the prefix plus the id, so id 3 gives ui_function3.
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

        // The required time is adjusted by the guild's timeModify before it is formatted.
        lblTime.text = TimeUtil.getFormatTime(Global.character_.guild.timeModify((int)data.template.require_time));
		// There are four drop slots, and any slot past the bonus count is hidden, so three bonuses
		// leave the fourth slot off.
		for (int i = 0; i < 4; ++i) {
			dropCtrls[i].gameObject.SetActive (i < data.bonuss.Count);
			if (i < data.bonuss.Count) {
				dropCtrls[i].Init (ui, data.bonuss[i]);
			}
		}

        // A start_time of 0 means not started, which shows the start button and five empty slots;
        // otherwise the finish button and the team's cards show.
        objStart.SetActive(data.start_time == 0);
        objFinish.SetActive(data.start_time != 0);
        if (data.start_time == 0)
        {
            for (int i = 0; i < 5; ++i)
            {
                objEmptys[i].SetActive(true);
                roleCtrls[i].gameObject.SetActive(false);
            }
        }
        else
        {
            Update();

            for (int i = 0; i < 5; ++i)
            {
                // A slot is empty when the team has no card at that index, so with three cards
                // slots 3 and 4 stay empty.
                objEmptys[i].SetActive(data.cards.Count <= i);
                if (data.cards.Count > i)
                {
                    roleCtrls[i].card = data.cards[i];
                    roleCtrls[i].m_roleMakeTex.mainTexture = ui.LoadTexture(data.cards[i].icon);
                    roleCtrls[i].SetShowComponent();

                    roleCtrls[i].gameObject.SetActive(true);
                }
                else
                {
                    roleCtrls[i].gameObject.SetActive(false);
                }
            }
        }

        gameObject.SetActive(true);
    }

    void Update()
    {
        if (CheckRefresh() == false)
        {
            return;
        }

        // An end_time of 0 leaves both labels as they are.
        if (data.end_time > 0)
        {
            if (data.end_time > TimeUtil.Now)
            {
                lblTimeProgress.text = TimeUtil.getFormatTime((int)(data.end_time - TimeUtil.Now));
                if (data.end_time > TimeUtil.Now + 5 * 60)
                {
                    // The price is 20 per started half hour, rounded up: 3601 seconds left gives
                    // (3601+1799)/1800 = 3, so the price is 60.
                    lblGold.text = ((data.end_time - TimeUtil.Now + 1799) / 1800 * 20).ToString();
                }
                else
                {
                    // At five minutes or less, finishing early is free, which matches FinishQuest.
                    lblGold.text = "0";
                }
            }
            else
            {
                lblTimeProgress.text = "00:00:00";
            }
        }
    }

    public void OnClose()
    {
        base.gameObject.SetActive(false);
    }

    public void StartQuest()
    {
        ui.TeamSelect(data);
    }

    public void StopQuest()
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1612), _StopQuestOK);
    }

    void _StopQuestOK(bool bOK, object arg)
    {
        if (bOK)
        {
            center.GuildCommand cmd = new center.GuildCommand();
            center.GuildPractice practice = new center.GuildPractice();
            // Only id and idtemplate identify the practice to cancel.
            practice.id = data.id;
            practice.idtemplate = data.idtemplate;
            cmd.practices.Add(practice);
            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.PRACTICE_CANCEL, cmd);
        }
    }

    public void FinishQuest()
    {
        if (data.end_time > TimeUtil.Now + 5 * 60)
        {
            byte consumeType = 1;
            // This uses the same formula as the label: 600 seconds left gives (600+1799)/1800 = 1,
            // so the cost is 20 of consume type 1.
            int count = (int)(data.end_time - TimeUtil.Now + 1799) / 1800 * 20;
            BaseUI.ConsumeTip(consumeType, 0, count, _FinishQuestOK);
        }
        else
        {
            // Calls the callback directly with zero cost, so both paths send the same command.
            _FinishQuestOK(true, 0, 0, 0, null);
        }
    }

    void _FinishQuestOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            center.GuildCommand cmd = new center.GuildCommand();
            center.GuildPractice practice = new center.GuildPractice();
            practice.id = data.id;
            practice.idtemplate = data.idtemplate;
            cmd.practices.Add(practice);
            cmd.consume_type = consumeType;
            cmd.consume_param0 = consumeParam0;
            cmd.consume_param1 = consumeCount;
            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.PRACTICE_FINISH, cmd);
        }
    }
}
