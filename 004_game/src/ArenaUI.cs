/*
 * Drives the arena screen by pairing UI flow with server request and reply pairs: each cs_ method
 * sends a packet and its sc_ partner handles the reply, where result 1 counts as success.
 * Reloading clears the ready flags, sends the enter request and starts loading the arena asset.
 * Show and the enter reply each raise one flag, and whichever of the two arrives second runs Init.
 * Challenge stores the opponent, report id and consume choice in fields so that StartBattle,
 * registered with TeamImproveUI in Visible, can send the challenge later. A successful challenge
 * reply tears down the current UI and hands the battle setup to BattleUI, either live or as a
 * replay.
 */
using System.IO;
using UnityEngine;

using Database;
using Battle;

using Object = UnityEngine.Object;

using static JSProtoBuf;

using game.net;
using game.net.data.CtoS;


public class ArenaUI : BaseUI
{
	/// <summary>
	/// Player arena state, taken in MyLoading and taken again from Global.character_ after a
	/// successful enter reply.
	/// </summary>
	private Arena arena;
	private Arena_ctrl ctrl; 
	/// <summary>
	/// Battlefield display info from the enter reply or the 0x127 refresh, passed to TeamImproveUI
	/// whenever a team screen opens; cleared at the start of each enter reply, so a failed enter
	/// leaves it null.
	/// </summary>
	private game.net.data.StoC.BattleFieldDisplayInfo field_display;

	/// <summary>
	/// Consume type and count stored by AttackTeamUI and read by StartBattle when the challenge is
	/// finally sent; the count starts at 1.
	/// </summary>
	private uint battle_consume_type;
	private int battle_consume_count = 1;
	/// <summary>
	/// Opponent and report id saved by Challenge so the deferred StartBattle call targets the right
	/// fight.
	/// </summary>
	private ArenaOpponent battle_opponent;
	private ulong battle_idreport;

	/// <summary>
	/// Blocks overlapping 0x127 refresh requests; cleared by the reply and by Init.
	/// </summary>
	bool is_refresh_info = false;

	public ArenaUI()
	{
	}

    /// <summary>
    /// Caches the character's arena object, which may still be null before a first enter, then
    /// starts the load sequence.
    /// </summary>
    public void MyLoading()
    {
		arena = Global.character_.arena;

        Reloading();
    }

    public override void Reloading()
    {
        // Both flags must be cleared before the enter request goes out, or a stale flag could let
        // Init run before the new reply or assets are ready.
        m_bInit = false;
        m_bShow = false;

        cs_arena_enter_0x120();

        AddAsset("ui/arena");
        BaseAsset.lds.Visible(ui_name);
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/arena");
        // The arena controller is built under "UI Root" only once and starts hidden; later loads
        // reuse it.
        if (basectrl == null)
        {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "arena") as GameObject);
            basectrl = ctrl = go.GetComponent<Arena_ctrl>();
            basectrl.Hide();
        }
        m_bShow = true;
        if (m_bInit)
        {
            Init();
        }
    }

	public override void Visible()
	{
		base.Visible();
		
		// Registering here makes the team screen's confirm call StartBattle on this instance,
		// using the fields Challenge and AttackTeamUI stored.
		UIManager.getTopCtrl().Hide();
		TeamImproveUI.delegateStartBattle = new BaseAsset.VoidDelegateFuncParam(StartBattle);
	}

	public override void EscapeReturn()
	{
		// While the environment panel is open, escape is routed to EnvironmentMessage instead of
		// leaving the arena.
		if(ctrl.environment_ctrl.trpEnvironment.gameObject.activeSelf)
		{
			ctrl.environment_ctrl.EnvironmentMessage();
		}
		else{
			base.EscapeReturn();
		}
	}

    private void Init()
    {
		is_refresh_info = false;
        ctrl.Init(this);
        Visible2();
    }

	//protocols
	private void cs_arena_enter_0x120()
	{
		game.net.data.CtoS.CSArenaEnter_0x120 req = new game.net.data.CtoS.CSArenaEnter_0x120();
		// first_enter is true only when the character has no arena object yet.
		req.first_enter = Global.character_.arena == null;

		Global.m_client.Send(0x120, req, sc_arena_enter_0x120);
	}

	private void sc_arena_enter_0x120(object pktObj, object arg)
	{
		field_display = null;

		// A missing reply shows an error box whose confirm runs EnterError to back out of the
		// screen.
		if (pktObj == null)
		{
			GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(95), new MessageBox_ctrl.delBtnSure(EnterError));
			return;
		}

		game.net.data.StoC.SCArenaEnter_0x120 rsp = pktObj as game.net.data.StoC.SCArenaEnter_0x120;
		// On success the environment is set from the reply and m_bInit is raised, but Init runs
		// now only if Show already happened. Results 8 and 19 get their own texts, and all others
		// go through HandlePacketError; every failure backs out through EnterError.
		if (rsp.result == 1)
		{
			arena = Global.character_.arena;
			arena.environment.setEnvironment(rsp.idfield, rsp.idweather, rsp.idfield_next, rsp.idweather_next, arena.next_daily_time);

			field_display = rsp.field_display;
			m_bInit = true;
			if (m_bShow)
			{
				Init();
			}
		}
		else if(rsp.result == 8)
		{
			GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(523), new MessageBox_ctrl.delBtnSure(EnterError));
		}
		else if(rsp.result == 19)
		{
			GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(524), new MessageBox_ctrl.delBtnSure(EnterError));
		}
		else
		{
			HandlePacketError(rsp.result, new MessageBox_ctrl.delBtnSure(EnterError));
		}
	}

	//请求复仇
	public void WantRevenge(ArenaReport report)
	{
		cs_arena_want_revenge_0x125(report);
	}

	/// <summary>
	/// Sends only the report id; the reply carries the opponent to take revenge on.
	/// </summary>
	private void cs_arena_want_revenge_0x125(ArenaReport report)
	{
		game.net.data.CtoS.CSArenaWantRevenge_0x125 req = new game.net.data.CtoS.CSArenaWantRevenge_0x125();
		req.idreport = report.idreport;

		Global.m_client.Send(0x125, req, sc_arena_want_revenge_0x125);
	}

	private void sc_arena_want_revenge_0x125(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCArenaWantRevenge_0x125 rsp = pktObj as game.net.data.StoC.SCArenaWantRevenge_0x125;

		if (rsp.result == 1)
		{
			// The opponent arrives as a serialized cross.ArenaPlayers blob and only the first
			// player is used; null data or an empty list leaves the revenge panel untouched.
			if(rsp.opponents_data != null)
			{
				MemoryStream stream = new MemoryStream(rsp.opponents_data);
				cross.ArenaPlayers player_info = Serializer.Deserialize<cross.ArenaPlayers>(stream);

				if(player_info.players.Count > 0)
				{
					ArenaOpponent info = new ArenaOpponent(player_info.players[0]);
					ctrl.revenge_ctrl.Init(info, rsp.idreport);
				}
			}

		}
		else
		{
			HandlePacketError(rsp.result);
		}
	}

	//挑战
	public void Challenge(ArenaOpponent opponent, ulong idreport)
	{
		// recover runs before challenge_count is read.
		arena.recover();

		battle_opponent = opponent;
		battle_idreport = idreport;

		// Three paths: a positive challenge count opens the team screen with consume type 0 and
		// count 1; otherwise an owned bonus item prompts for confirmation; otherwise a gold
		// purchase dialog opens. The item and gold paths only buy a challenge through 0x128 and
		// start no battle.
		if (arena.challenge_count > 0)
		{
			//直接打出整只队伍
			AttackTeamUI(0, 1);
		}
        //使用道具
        else if (Global.character_.checkBonus("arena_challenge", 0, 1))
		{
            Database._treasure_type bonus = Global.getTreasureType("arena_challenge");
            GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(103, bonus.desc, Global.getText(105)), new MessageBox_ctrl.delBtnSure(ChallengeWithItem));
		}
		//元宝购买
        else
        {
			BaseUI.ConsumeTipGold("arena_challenge", Global.character_.getBuyCount("arena_challenge"), new BaseUI.ConsumeEndFunc(ChallengeWithGold), 105, (object)0, string.Empty, false);
        }
	}

	//出击界面内点击确定
	public void StartBattle(object arg)
	{
		// Reads fields set by Challenge and AttackTeamUI, so it must only run after both.
		cs_arena_challenge_0x122(battle_consume_type, battle_consume_count, battle_opponent, battle_idreport);
	}

	/// <summary>
	/// Consume values are stored before the team screen opens because StartBattle reads them later.
	/// </summary>
	private void AttackTeamUI(uint consume_type, int consume_count)
	{
		battle_consume_type = consume_type;
		battle_consume_count = consume_count;

		TeamImproveUI ui = UIManager.getUI<TeamImproveUI>();
		ui.MyLoading(null, uint.MaxValue, string.Empty, 0,0, false, field_display);
		ui.SetEnvironment(arena.environment);
	}

	public void DefenceTeamUI()
	{
		TeamImproveUI ui = UIManager.getUI<TeamImproveUI>();
		ui.MyLoading(null, TeamImproveUI.ViewType.ARENA_DEFENCE, Global.character_.teams[Database.Character.arena_team], null, false, field_display);
		ui.SetEnvironment(arena.environment);
	}

    /// <summary>
    /// Confirm handler for the item prompt; a declined box sends nothing.
    /// </summary>
    private void ChallengeWithItem(bool bOK, object arg)
    {
        if (bOK)
        {
			cs_arena_challenge_buy_0x128(50, 1); 
        }
    }

    private void ChallengeWithGold(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            cs_arena_challenge_buy_0x128(consumeType, consumeCount);
        }
    }


	void cs_arena_challenge_buy_0x128(uint consume_type, int consume_count)
	{
		game.net.data.CtoS.CSArenaChallengeBuy_0x128 req = new game.net.data.CtoS.CSArenaChallengeBuy_0x128();
		req.consume = new game.net.data.CtoS.Consume();
		req.consume.type = consume_type;
		req.consume.count = consume_count;

		Global.m_client.Send(0x128, req, sc_arena_challenge_buy_0x128);
	}

	private void sc_arena_challenge_buy_0x128(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCArenaChallengeBuy_0x128 rsp = pktObj as game.net.data.StoC.SCArenaChallengeBuy_0x128;
		if (rsp.result == 1)
		{
			// Only updates the challenge label, shown as arena.challenge_count over 10, and shows
			// the gained-challenge text; the player must press challenge again to fight.
			ctrl.lblChallenge.text = arena.challenge_count + "/10";
			GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(932), null);//获得1次挑战次数
		}
		else
		{
			HandlePacketError(rsp.result);
		}
	}

	//战斗相关的网络开始，失败
	void cs_arena_challenge_0x122(uint consume_type, int consume_count, ArenaOpponent opponent, ulong idreport)
	{
		game.net.data.CtoS.CSArenaChallenge_0x122 req = new game.net.data.CtoS.CSArenaChallenge_0x122();
		req.idopponent = opponent.iduser;
		req.consume = new game.net.data.CtoS.Consume();
		req.consume.type = consume_type;
		req.consume.count = consume_count;
		req.idreport = idreport;

		Global.m_client.Send(0x122, req, sc_arena_challenge_0x122);
	}

	private void sc_arena_challenge_0x122(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCArenaChallenge_0x122 rsp = pktObj as game.net.data.StoC.SCArenaChallenge_0x122;
		if (rsp.result == 1)
		{
			// The setup must deserialize, while the report is optional and stays null when the
			// reply carries no report bytes.
			MemoryStream stream = new MemoryStream(rsp.data);
			Battle.SetupData setup = Serializer.Deserialize<Battle.SetupData>(stream);

			Battle.Report report = null;
			Logger.Log("ArenaBattle time is "+rsp.run_time);
			if (rsp.report != null && rsp.report.Length > 0)
			{
				MemoryStream stream2 = new MemoryStream(rsp.report);
				report = Serializer.Deserialize<Battle.Report>(stream2);
			}
			

			if (setup != null)
			{
				// The current UI is hidden, also destroyed under the MobileLimit policy, and
				// cur_ui is cleared before BattleUI loads.
				BaseAsset.lds.cur_ui.Hide();
				if(Global.memory_policy == Global.enumMemoryPolicyType.MobileLimit)
					BaseAsset.lds.cur_ui.Destroy(); //战斗里面的内存给得够大
				BaseAsset.lds.cur_ui = null;

				BattleUI ui = UIManager.getUI<BattleUI>();
                ui.m_debug_battle = false;

				// arena_method 0 runs a live battle; any other value replays the server report
				// with AI-only control and passes the deserialized battle end packet to
				// SetBattleParam.
				if(Global.arena_method == 0)
				{
					ui.setData(setup, null);
					ui.SetBattleParam(3, 0, 0, rsp.idopponent, rsp.idreport, 0, null);
					ui.MyLoading();
				}
				else
				{
					ui.setData(setup, null, report, BattleUI.REPLAY_MODE.REPLAY);
					ui.Mgr.force_ai_only = true;

					MemoryStream stream2 = new MemoryStream(rsp.battle_end);
					game.net.data.StoC.SCBattleEnd_0x103 battle_end = Serializer.Deserialize<game.net.data.StoC.SCBattleEnd_0x103>(stream2);
					ui.SetBattleParam(3, 0, 0, rsp.idopponent, rsp.idreport, 0, battle_end);
					ui.MyLoading();
				}
			}
		}
		else
		{
			HandlePacketError(rsp.result);
		}
	}

	//刷新对手列表
    public void RefreshOpponents()
    {
		// A refresh within 600 TimeUtil.Now units of last_buff_time asks for confirmation first;
		// e.g. last_buff_time 1000 and Now 1300 gives 1600 > 1300, so the prompt shows.
		if (arena.last_buff_time + 600 > TimeUtil.Now)
        {
			GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(498), new MessageBox_ctrl.delBtnSure(_RefreshOpponents));
        }
        else
        {
            _RefreshOpponents(true, null);
        }
    }

    private void _RefreshOpponents(bool bOK, object arg)
    {
        if (!bOK)
        {
            return;
        }

        // The refresh is free once 600 units have passed since last_refresh_time, e.g. 1000 + 600
        // <= 1700; otherwise an owned item is offered, then gold.
        if (arena.last_refresh_time + 600 <= TimeUtil.Now)
        {
			cs_arena_refresh_opponents_0x121(0, 1);
        }
        //使用道具
        else if (Global.character_.checkBonus("arena_refresh", 0, 1))
        {
            Database._treasure_type bonus = Global.getTreasureType("arena_refresh");
            GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(103, bonus.desc, Global.getText(106)), new MessageBox_ctrl.delBtnSure(RefreshWithItem));
        }
        //元宝购买
        else
        {
            BaseUI.ConsumeTipGold("arena_refresh", 0, new BaseUI.ConsumeEndFunc(RefreshWithGold), 106, (object)0, Global.getTreasureType("arena_refresh").desc, true);
        }
    }

    private void RefreshWithItem(bool bOK, object arg)
    {
        if (bOK)
        {
			cs_arena_refresh_opponents_0x121(49, 1);
        }
    }

    private void RefreshWithGold(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
			cs_arena_refresh_opponents_0x121(consumeType, consumeCount);
        }
    }

	//刷新对手
	void cs_arena_refresh_opponents_0x121(uint consume_type, int consume_count)
	{
		// Shows the loading sub-screen; the reply hides it before even the null check, so a failed
		// request does not leave it up.
		BaseAsset.lds.Visible_sub(true);
		game.net.data.CtoS.CSArenaRefreshOpponents_0x121 req = new game.net.data.CtoS.CSArenaRefreshOpponents_0x121();
		req.consume = new game.net.data.CtoS.Consume();
		req.consume.type = consume_type;
		req.consume.count = consume_count;

		Global.m_client.Send(0x121, req, sc_arena_refresh_opponents_0x121);
	}

	private void sc_arena_refresh_opponents_0x121(object pktObj, object arg)
	{
		BaseAsset.lds.Hide();
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCArenaRefreshOpponents_0x121 rsp = pktObj as game.net.data.StoC.SCArenaRefreshOpponents_0x121;
		if (rsp.result == 1)
		{
			// Only an item-paid refresh updates the refresh label, while every successful refresh
			// rebuilds the opponent list.
			if (rsp.consume.type == 1) //free
			{
			}
			else if (rsp.consume.type == 49) // item
			{
				ctrl.lblRefresh.text = Global.character_.arena_refresh.ToString();
			}
			
			ctrl.InitOpponents();
		}
		else
		{
			HandlePacketError(rsp.result);
		}
	}

	//排行
	public void cs_arena_ranklist_0x124(uint command)
	{
		game.net.data.CtoS.CSArenaRankList_0x124 req = new game.net.data.CtoS.CSArenaRankList_0x124();
		req.command = command;
		

		Global.m_client.Send(0x124, req, sc_arena_ranklist_0x124);
	}

	private void sc_arena_ranklist_0x124(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCArenaRankList_0x124 rsp = pktObj as game.net.data.StoC.SCArenaRankList_0x124;
		// The reply's command picks the rank page; commands other than 10, 11 and 12 are ignored.
		if (rsp.command == 10)
		{
			// 10为最新排名
			ctrl.makeRankItems(Arena_ctrl.RANK_PAGE.RANK_PAGE_CURRENT);
		}
		else if (rsp.command == 11)
		{
			// 11为昨日最终
			ctrl.makeRankItems(Arena_ctrl.RANK_PAGE.RANK_PAGE_LASTDAY);
		}
		else if (rsp.command == 12)
		{
			// 12为上期最终
			ctrl.makeRankItems(Arena_ctrl.RANK_PAGE.RANK_PAGE_LASTWEEK);
		}
	}

	private void EnterError(bool bOK, object arg)
	{
		// With no current UI the screen returns; otherwise it hides itself and the loading screen.
		if (BaseAsset.lds.cur_ui == null)
			Return();
		else {
			Hide();
			BaseAsset.lds.Hide();
		}
	}

	#region fix arena info
	public void cs_arena_refresh_0x127()
	{
		// Skips while an earlier refresh is still waiting for its reply.
		if (is_refresh_info)
			return;

		is_refresh_info = true;
		game.net.data.CtoS.CSArenaRefresh_0x127 req = new game.net.data.CtoS.CSArenaRefresh_0x127();

		Global.m_client.Send(0x127, req, sc_arena_refresh_0x127, true);
	}

	private void sc_arena_refresh_0x127(object pktObj, object arg)
	{
		// Cleared before the null check so that a failed reply does not block later refreshes.
		is_refresh_info = false;

		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCArenaRefresh_0x127 rsp = pktObj as game.net.data.StoC.SCArenaRefresh_0x127;
		if (rsp.result == 1)
		{
			// Refreshes the environment panel, replaces field_display and pushes the arena
			// environment to the team screen.
			ctrl.environment_ctrl.SetInfo();

			field_display = rsp.field_display;
			UIManager.getUI<TeamImproveUI>().SetEnvironment(arena.environment);
		}
	}
	#endregion
}
