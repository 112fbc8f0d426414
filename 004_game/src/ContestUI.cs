/*
 * Runs the contest screen. Reloading sends the 0x180 enter request while the UI bundle loads; Show
 * builds the hidden prefab, and whichever of Show or the reply finishes second calls Init.
 * Challenging stores the chosen opponent, opens TeamImproveUI with the current field display and
 * environment, and TeamImproveUI calls back into StartBattle, which sends 0x182. Its reply is
 * decoded into battle setup data and hands control to BattleUI. Refreshing opponents with 0x181
 * runs a 0.4 second animation timer and an icon sub-load in parallel, and the opponents are
 * revealed only after both finish. The 0x184 and 0x185 exchanges fill rank pages and refresh the
 * field display.
 */
using UnityEngine;
using System;
using Database;


public class ContestUI : BaseUI
{
	private Contest contest;

	private Contest_ctrl ctrl;

	/// <summary>
	/// Cleared at the start of each enter reply and passed to TeamImproveUI, so the team screen
	/// shows the field data from the latest reply.
	/// </summary>
	private game.net.data.StoC.BattleFieldDisplayInfo field_display = null;

	/// <summary>
	/// Holds the opponent between WantChallenge and the StartBattle callback from the team screen.
	/// </summary>
	private ContestOpponent battle_opponent = null;

	/// <summary>
	/// True while the reveal timer started by the refresh reply has not yet fired.
	/// </summary>
	private bool bOpponentAnim = false;
	/// <summary>
	/// True while opponent icons from a refresh are still sub-loading; AssetAllLoaded uses it to
	/// tell a refresh load from the enter load.
	/// </summary>
	private bool bOpponentLoading = false;
	/// <summary>
	/// Set while a 0x185 request is outstanding so repeated calls send only one request.
	/// </summary>
	private bool is_refresh_info = false;

	public void MyLoading()
	{
		contest = Global.character_.contest;

		Reloading();
	}

	public override void Reloading()
	{
		ui_name = "contest";

		m_bInit = false;
		m_bShow = false;

		// The enter request goes out before assets load, so the reply and Show can finish in
		// either order.
		cs_contest_enter_0x180();

		AddAsset("ui/contest");

		VisibleLoadScreenAndLoading();
	}

	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/contest");

		if (basectrl == null)
		{
			GameObject go_ctrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle,"contest") as GameObject);
			basectrl = ctrl = go_ctrl.GetComponent<Contest_ctrl>();

			// The prefab stays hidden until Init calls Visible2.
			basectrl.Hide();
		}

		m_bShow = true;

		if (m_bInit)
		{
			Init();
		}
	}

	protected override void AssetAllLoaded()
	{
		// This path is taken for refresh loads; the else branch handles the icons queued by the
		// enter reply.
		if (bOpponentLoading)
		{
			bOpponentLoading = false;

			if (!bOpponentAnim)
			{
				// The icons finished after the timer, so the reveal happens here. Otherwise
				// EnableOpponent will see loading done when it runs from the timer.
				EnableOpponent();
			}
		}
		else
		{
			for (int i = 0; i < ctrl.opponents_ctrl.Length; i++)
			{
				ContestOpponent_ctrl c = ctrl.opponents_ctrl[i];

				// Only opponent slots that have data and no texture yet are filled, so repeated
				// calls leave loaded icons untouched.
				if (c.data != null && c.texIcon.mainTexture == null)
				{
					c.texIcon.mainTexture = LoadTexture(c.data.contest_card.icon);
				}
			}
		}
	}

	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().Hide();
		// Registers StartBattle so confirming a team in TeamImproveUI sends the challenge for
		// battle_opponent.
		TeamImproveUI.delegateStartBattle = StartBattle;
	}
	
	public override void Hide()
	{
		base.Hide();
		UIManager.VisibleBackground();
	}

	public override void EscapeReturn()
	{
		// When the environment panel is open, escape runs EnvironmentMessage instead of leaving
		// the screen.
		if(ctrl.environment_ctrl.trpEnvironment.gameObject.activeSelf)
		{
			ctrl.environment_ctrl.EnvironmentMessage();
		}
		else
		{
			base.EscapeReturn();
		}
	}

	void Init()
	{
		ctrl.Init(this);
		Visible2();
	}

	#region 协议交互相关
	void cs_contest_enter_0x180()
	{
		game.net.data.CtoS.CSContestEnter_0x180 enter = new game.net.data.CtoS.CSContestEnter_0x180();
		// Marks the first entry when the character has no contest data yet.
		enter.first_enter = (Global.character_.contest == null);

		Global.m_client.Send<game.net.data.CtoS.CSContestEnter_0x180>(0x180, enter, sc_contest_enter_0x180);
	}

	void sc_contest_enter_0x180(System.Object pktObj, System.Object arg)
	{
		field_display = null;

		// A null reply shows message 95; closing it runs EnterError.
		if (pktObj == null)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(95), EnterError);
			return;
		}

		game.net.data.StoC.SCContestEnter_0x180 enter = pktObj as game.net.data.StoC.SCContestEnter_0x180;

		if (enter.result == 1)
		{
			// The contest is read again from the character after the reply.
			contest = Global.character_.contest;

			// Sets the current and next field and weather, plus next_daily_time, on the contest
			// environment.
			contest.environment.setEnvironment(enter.idfield,enter.idweather,enter.idfield_next,enter.idweather_next,contest.next_daily_time);

			field_display = enter.field_display;

			// Every opponent icon is sub-loaded; AssetAllLoaded then assigns them to the opponent
			// slots.
			for (int i = 0; i < contest.opponents.Count; i++)
			{
				AddAssetSub(contest.opponents[i].contest_card.icon);
			}

			StartLoadingSub();
			// Init runs here only if Show has already run; otherwise Show calls it.
			m_bInit = true;
			if (m_bShow)
			{
				Init();
			}
		}
		else
		{
			HandlePacketError(enter.result, EnterError);
		}
	}

	#region contest team improve
	void AttackTeamUI()
	{
		TeamImproveUI t_ui = UIManager.getUI<TeamImproveUI>();

		t_ui.MyLoading(null, uint.MaxValue, string.Empty, 0, 0, false, field_display);

		t_ui.SetEnvironment(contest.environment);
	}

	public void DefenceTeamUI()
	{
		TeamImproveUI t_ui = UIManager.getUI<TeamImproveUI>();
		t_ui.MyLoading(null, TeamImproveUI.ViewType.ARENA_DEFENCE, Global.character_.teams[Character.contest_defence_team], null, false, field_display);
		t_ui.SetEnvironment(contest.environment);
	}

	public void WantChallenge(ContestOpponent opponent)
	{
		battle_opponent = opponent;

		// With no challenges left, message 205 is shown and the team screen does not open.
		if (contest.challenge_count > 0)
		{
			AttackTeamUI();
		}
		else
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(205), null);
		}
	}

	public void StartBattle(object arg)
	{
		cs_contest_challenge_0x182(battle_opponent);
	}

	void cs_contest_challenge_0x182(ContestOpponent opponent)
	{
		game.net.data.CtoS.CSContestChallenge_0x182 con = new game.net.data.CtoS.CSContestChallenge_0x182();
		con.idopponent = opponent.iduser;

		Global.m_client.Send<game.net.data.CtoS.CSContestChallenge_0x182>(0x182, con, sc_contest_challenge_0x182);
	}

	void sc_contest_challenge_0x182(System.Object pktObj, System.Object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCContestChallenge_0x182 con = pktObj as game.net.data.StoC.SCContestChallenge_0x182;
		if (con.result == 1)
		{
			// setup_data is required; the report is decoded only when present and non-empty.
			System.IO.MemoryStream stream = new System.IO.MemoryStream(con.setup_data);
			Battle.SetupData setup_data = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(stream);

			Battle.Report battle_report = null;
			if (con.report != null && con.report.Length > 0)
			{
				System.IO.MemoryStream report_stream = new System.IO.MemoryStream(con.report);
				battle_report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(report_stream);
			}

			// If setup_data decodes to null the current screen stays and only the run time is
			// logged.
			if (setup_data != null)
			{
				BaseAsset.lds.cur_ui.Hide();
				// Under the MobileLimit memory policy the current screen is destroyed as well as
				// hidden before the battle screen loads.
				if (Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
					BaseAsset.lds.cur_ui.Destroy();
				BaseAsset.lds.cur_ui = null;

				BattleUI battle = UIManager.getUI<BattleUI>();
				battle.m_debug_battle = false;
				// With arena_method 0 the battle replays the server's report with AI-only control,
				// and the decoded 0x103 battle-end packet goes to SetBattleParam; any other value
				// runs the battle from setup data alone with no battle-end packet.
				if (Global.arena_method == 0)
				{
					battle.setData(setup_data, null, battle_report, BattleUI.REPLAY_MODE.REPLAY);
					battle.Mgr.force_ai_only = true;

					System.IO.MemoryStream b_end_stream = new System.IO.MemoryStream(con.battle_end);
					game.net.data.StoC.SCBattleEnd_0x103 battle_end = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCBattleEnd_0x103>(b_end_stream);
					battle.SetBattleParam(9, 0, 0, con.idopponent, 0, 0, battle_end);
					battle.MyLoading();
				}
				else
				{
					battle.setData(setup_data, null);
					battle.SetBattleParam(9, 0, 0, con.idopponent, 0, 0, null);
					battle.MyLoading();
				}
			}

			Logger.Log("ContestBattle time is " + con.run_time);
		}
		#region error handling
		else if (con.result == 6)
		{
			// Results 6 and 21 show messages 439 and 199; other failures go to HandlePacketError.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(439), null);
		}
		else if (con.result == 21)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(199), null);
		}
		else
		{
			HandlePacketError(con.result);
		}
		#endregion
	}

	public void RefreshOpponents()
	{
		cs_contest_refresh_opponents_0x181();
	}

	void cs_contest_refresh_opponents_0x181()
	{
		// The sub-loading indicator stays up until the 0x181 reply, which hides it first even when
		// the reply is null.
		BaseAsset.lds.Visible_sub(true);

		game.net.data.CtoS.CSContestRefreshOpponents_0x181 con = new game.net.data.CtoS.CSContestRefreshOpponents_0x181();
		
		Global.m_client.Send<game.net.data.CtoS.CSContestRefreshOpponents_0x181>(0x181, con, sc_contest_refresh_opponents_0x181);
	}

	/// <summary>
	/// The timer and icon loading race, and the reveal runs only when both are done. Timer at 0.4s
	/// and icons at 0.6s: here bOpponentLoading is still true, so nothing happens, and at 0.6s
	/// AssetAllLoaded clears it and calls this again. Icons at 0.2s: AssetAllLoaded sees
	/// bOpponentAnim still true and skips, and the timer reveals at 0.4s.
	/// </summary>
	void EnableOpponent()
	{
		bOpponentAnim = false;

		if (!bOpponentLoading)
		{
			// Plays the transition with the same call, ResetAndPlayForward, that the refresh reply
			// used with 1, here with 0.
			ctrl.trpOpponent.ResetAndPlayForward(0);

			DisableCover();
			
			ctrl.InitOpponents();
			
			for (int i = 0; i < ctrl.opponents_ctrl.Length; i++)
			{
				ContestOpponent_ctrl c = ctrl.opponents_ctrl[i];
				
				if (c.data != null && c.texIcon.mainTexture == null)
				{
					c.texIcon.mainTexture = LoadTexture(c.data.contest_card.icon);
				}
			}
		}
	}

	void sc_contest_refresh_opponents_0x181(System.Object pktObj, System.Object arg)
	{
		BaseAsset.lds.Hide();
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCContestRefreshOpponents_0x181 enter = pktObj as game.net.data.StoC.SCContestRefreshOpponents_0x181;
		
		if(enter.result == 1)
		{
			ctrl.trpOpponent.ResetAndPlayForward(1);
			// The refresh object is shown only when last_refresh_time is non-zero.
			ctrl.objRefresh.SetActive(contest.last_refresh_time != 0);

			bOpponentAnim = true;
			bOpponentLoading = true;

			EnableCover();

			// The call is made by method name, so renaming EnableOpponent breaks the reveal.
			this.InvokeRealTime("EnableOpponent", 0.4f);

			for(int i=0;i<contest.opponents.Count;i++)
			{
				AddAssetSub(contest.opponents[i].contest_card.icon);
			}
			
			StartLoadingSub();
		}
		else
		{
			HandlePacketError(enter.result);
		}
	}

	public void cs_contest_scorelist_0x184(uint command)
	{
		game.net.data.CtoS.CSContestScoreList_0x184 msg = new game.net.data.CtoS.CSContestScoreList_0x184();
		msg.command = command;

		Global.m_client.Send(0x184, msg, sc_contest_scorelist_0x184);
	}

	void sc_contest_scorelist_0x184(System.Object pktObj, System.Object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCContestScoreList_0x184 enter = pktObj as game.net.data.StoC.SCContestScoreList_0x184;

		// Commands 10 to 13 select current score, last week's score, current coin and last week's
		// coin pages; other commands are ignored.
		if (enter.command == 10)
		{
			ctrl.makeRankItems(Contest_ctrl.RANK_PAGE.RANK_PAGE_SCORE_CURRENT);
		}
		else if (enter.command == 11)
		{
			ctrl.makeRankItems(Contest_ctrl.RANK_PAGE.RANK_PAGE_SCORE_LASTWEEK);
		}
		else if (enter.command == 12)
		{
			ctrl.makeRankItems(Contest_ctrl.RANK_PAGE.RANK_PAGE_COIN_CURRENT);
		}
		else if (enter.command == 13)
		{
			ctrl.makeRankItems(Contest_ctrl.RANK_PAGE.RANK_PAGE_COIN_LASTWEEK);
		}
	}
	#endregion
	#endregion

	void EnterError(bool bOK, System.Object arg)
	{
		// With no current UI the screen returns; otherwise it hides itself and the load screen.
		if(BaseAsset.lds.cur_ui==null)
			this.Return();
		else
		{
			Hide();
			BaseAsset.lds.Hide();
		}
	}

	#region 界面接口相关
	public void cs_contest_refresh_0x185()
	{
		if(is_refresh_info)return;

		is_refresh_info = true;

		game.net.data.CtoS.CSContestRefresh_0x185 con = new game.net.data.CtoS.CSContestRefresh_0x185();

		Global.m_client.Send<game.net.data.CtoS.CSContestRefresh_0x185>(0x185, con, sc_contest_refresh_0x185, true);
	}

	void sc_contest_refresh_0x185(System.Object pktObj, System.Object arg)
	{
		// Cleared before the null check so a failed request does not block later refreshes.
		is_refresh_info = false;

		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCContestRefresh_0x185 enter = pktObj as game.net.data.StoC.SCContestRefresh_0x185;
		
		// On success the new field display is stored and the contest environment is pushed to
		// TeamImproveUI; other results are ignored.
		if(enter.result == 1)
		{
			field_display = enter.field_display;
			UIManager.getUI<TeamImproveUI>().SetEnvironment(contest.environment);
		}
	}

	public void ShowReportView(game.net.data.StoC.db_character_contest_report report)
	{
		// Does nothing before Show has created the controller.
		if (ctrl == null) return;

		ctrl.ShowReportView(report);
	}

	#endregion
}
