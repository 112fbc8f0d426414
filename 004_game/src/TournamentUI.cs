/*
 * Drives the tournament screen: entering it, refreshing and picking opponents, paying for
 * challenges, starting battles from server data, rank lists and bonus claims. Two tracks can
 * finish in either order. Reloading sends the enter request and queues the team icons, Show builds
 * the panel and sets m_bShow, and the enter reply sets m_bInit; whichever comes second calls Init.
 * Each accepted path out of Challenge ends in cs_tournament_challenge_0x162, with the consume type
 * and count kept on the instance for StartBattle. Opponent refreshes and wins combine a 0.4 s fade
 * with a sub-load, and the list is rebuilt only after both finish.
 */
using System.IO;
using UnityEngine;

public class TournamentUI : BaseUI
{
	/// <summary>
	/// Copied from Global.character_.tournament in MyLoading and again on each successful enter
	/// reply.
	/// </summary>
	private Database.Tournament tournament;
	
	private Tournament_ctrl ctrl;
	
	/// <summary>
	/// Consume type and count of the pending challenge, stored by TeamUI so StartBattle can resend
	/// the same request; the count starts at 1.
	/// </summary>
	private uint battle_consume_type;
	
	private int battle_consume_count = 1;
	
	/// <summary>
	/// Opponent from the last Challenge call. It is reused after a paid cooldown clear and by
	/// StartBattle.
	/// </summary>
	private Database.TournamentOpponent battle_opponent;
	
	/// <summary>
	/// True from the start of an opponent fade until EnableOpponent runs from the 0.4 s timer.
	/// </summary>
	private bool bOpponentAnim;
	
	/// <summary>
	/// True while the opponent icons of a refresh or win are still loading; EnableOpponent waits
	/// until this is false.
	/// </summary>
	private bool bOpponentLoading;
	public void MyLoading()
	{
		this.tournament = Global.character_.tournament;
		this.Reloading();
	}
	/// <summary>
	/// m_bInit and m_bShow are reset before the enter request goes out, so Init runs only after
	/// both the reply and Show have happened for this load.
	/// </summary>
	public override void Reloading()
	{
		this.ui_name = "tournament";
		this.m_bInit = false;
		this.m_bShow = false;
		this.cs_tournament_enter_0x160();
		this.AddAsset("ui/tournament");
		// If no dedicated attack or defence team exists, the current team is used instead; the
		// role icons of both lineups are queued.
		Database.Team team = Global.character_.GetTeam((byte)Database.Character.tournament_attack_team);
		if (team == null)
		{
			team = Global.character_.GetTeam(Global.character_.team);
		}
		for (int i = 0; i < team.roles.Count; i++)
		{
			this.AddAsset(team.roles[i].icon);
		}
		team = Global.character_.GetTeam((byte)Database.Character.tournament_defence_team);
		if (team == null)
		{
			team = Global.character_.GetTeam(Global.character_.team);
		}
		for (int j = 0; j < team.roles.Count; j++)
		{
			this.AddAsset(team.roles[j].icon);
		}
        UIManager.getUI<TeamImproveUI>().SaveTeam(false);
        VisibleLoadScreenAndLoading();
	}
	protected override void Show()
	{
		this.basebundle = BaseAsset.was.GetAsset("ui/tournament");
		// The panel is created once and starts hidden; Init later calls Visible2.
		if (this.basectrl == null)
		{
			GameObject gameObject = NGUIAddChild(GameObject.Find("UI Root"), (GameObject)BaseAsset.LoadAsset(this.basebundle, "tournament", null));
			this.basectrl = (this.ctrl = gameObject.GetComponent<Tournament_ctrl>());
			this.basectrl.Hide();
		}
		this.m_bShow = true;
		// If the enter reply has already arrived, Init runs now; otherwise
		// sc_tournament_enter_0x160 calls it when the reply arrives.
		if (this.m_bInit)
		{
			this.Init();
		}
	}
	/// <summary>
	/// Every sub-load ends here, so UI state decides what has just finished. An open challenge view
	/// rebuilds its icons. A pending opponent load clears its flag. Anything else fills in opponent
	/// icons that are still missing.
	/// </summary>
	protected override void AssetAllLoaded()
	{
        //参照竞技场，加载战斗卷轴的时候，需要重新生成一下人物头像
        if (ctrl.challenge_view.gameObject.activeSelf)
        {
            ctrl.challenge_view.MakeIcons();
        }
        else if (bOpponentLoading)
        {
            bOpponentLoading = false;
            if (!bOpponentAnim)
            {
                EnableOpponent();
            }
        }
        else
        {
            for (int i = 0; i < this.ctrl.opponents_ctrl.Length; i++)
            {
                TournamentOpponent_ctrl tournamentOpponent_ctrl = this.ctrl.opponents_ctrl[i];
                if (tournamentOpponent_ctrl.data != null && tournamentOpponent_ctrl.texIcon.mainTexture == null)
                {
                    tournamentOpponent_ctrl.texIcon.mainTexture = (Texture)LoadTexture(tournamentOpponent_ctrl.data.tournament_card.icon);
                }
            }
        }
	}
	public override void Visible()
	{
        base.Visible();
        //隐藏顶层目录
        UIManager.getTopCtrl().Hide();
        //隐藏阵法
        UIManager.HideBackground();
		this.ctrl.makeTeam();
		if (this.ctrl.challenge_view.gameObject.activeSelf)
		{
			this.ctrl.challenge_view.makeTeam();
		}
		this.ctrl.Opponents();
		// Message ids are the decimal form of the hex in each handler name; for example 357 is
		// 0x165. This tournament-end handler stays registered until Hide removes it.
		TeamImproveUI.delegateStartBattle = new VoidDelegateFuncParam(this.StartBattle);
		Global.m_client.handler_set(357, new game.net.Handler.delegate_handler(this.sc_tournament_end_0x165));
		// The prompt text receives defence_coin / 20 (integer division) and defence_coin; for
		// example, 100 coins gives the arguments 5 and 100.
		if (Global.character_.tournament.defence_coin > 0u)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(470u, new object[]
			{
				Global.character_.tournament.defence_coin / 20u,
				Global.character_.tournament.defence_coin
			}), new MessageBox_ctrl.delBtnSure(this.getDefenceCoin), null);
		}
	}
	private void getDefenceCoin(bool bOK, object arg)
	{
		// Credits defence_coin to the character, then zeroes it so the next Visible does not offer
		// it again.
		Global.character_.addBonus("tournament_coin", 0, (int)Global.character_.tournament.defence_coin);
		Global.character_.tournament.defence_coin = 0u;
		this.ctrl.lblCoin.text = Global.character_.tournament_coin.ToString();
	}
	public override void Hide()
	{
		// Unregistering before hiding stops end packets from reaching this screen while it is
		// closed.
		Global.m_client.handler_set(357, null);
		base.Hide();
		UIManager.VisibleBackground();
	}
	private void Init()
	{
		this.ctrl.Init(this);
		this.Visible2();
	}
	private void cs_tournament_enter_0x160()
	{
		game.net.data.CtoS.CSTournamentEnter_0x160 cSTournamentEnter_0x = new game.net.data.CtoS.CSTournamentEnter_0x160();
		// first_enter is true only when the character has no tournament data yet.
		cSTournamentEnter_0x.first_enter = (Global.character_.tournament == null);
		Global.m_client.Send(352, cSTournamentEnter_0x, new game.net.Handler.delegate_handler(this.sc_tournament_enter_0x160));
	}
	private void sc_tournament_enter_0x160(object pktObj, object arg)
	{
		// When the packet is null, confirming the notice leaves the screen through EnterError.
		if (pktObj == null)
		{
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(95u), new MessageBox_ctrl.delBtnSure(this.EnterError), null);
			return;
		}
		game.net.data.StoC.SCTournamentEnter_0x160 sCTournamentEnter_0x = pktObj as game.net.data.StoC.SCTournamentEnter_0x160;
		if (sCTournamentEnter_0x.result == 1u)
		{
			this.tournament = Global.character_.tournament;
			// Opponent card icons load through the sub-loader, and AssetAllLoaded assigns them to
			// the list.
			for (int i = 0; i < this.tournament.opponents.Count; i++)
			{
				this.AddAssetSub(this.tournament.opponents[i].tournament_card.icon);
			}
			this.StartLoadingSub();
			this.m_bInit = true;
			if (this.m_bShow)
			{
				this.Init();
			}
		}
		else
		{
            HandlePacketError(sCTournamentEnter_0x.result, new MessageBox_ctrl.delBtnSure(this.EnterError));
		}
	}
	/// <summary>
	/// Confirm callback of the one-click gold prompt; on confirm it sends the chosen consume type
	/// and count to clear the cooldown.
	/// </summary>
	private void ChallengeCDWithGold(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if (bOK)
		{
			game.net.data.CtoS.CSTournamentClearCD_0x167 cSTournamentClearCD_0x = new game.net.data.CtoS.CSTournamentClearCD_0x167();
			cSTournamentClearCD_0x.consume = new game.net.data.CtoS.Consume();
			cSTournamentClearCD_0x.consume.type = (uint)consumeType;
			cSTournamentClearCD_0x.consume.count = consumeCount;
			Global.m_client.Send(359, cSTournamentClearCD_0x, new game.net.Handler.delegate_handler(this.sc_tournament_clearcd_0x167));
		}
	}
	private void sc_tournament_clearcd_0x167(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTournamentClearCD_0x167 sCTournamentClearCD_0x = pktObj as game.net.data.StoC.SCTournamentClearCD_0x167;
		// On success the remembered opponent is challenged again, this time without a cooldown.
		// Result 9 is dropped silently, and other failures are reported.
		if (sCTournamentClearCD_0x.result == 1u)
		{
			if (this.battle_opponent != null)
			{
				this.Challenge(this.battle_opponent);
			}
		}
		else
		{
			if (sCTournamentClearCD_0x.result != 9u)
			{
				BaseUI.HandlePacketError(sCTournamentClearCD_0x.result, null);
			}
		}
	}
	/// <summary>
	/// Checks run in this order: an active cooldown (next_challenge_time still after TimeUtil.Now)
	/// offers a gold clear; otherwise a remaining challenge_count gives a challenge with type 0 and
	/// count 1; otherwise an owned challenge item is offered; otherwise a gold purchase, priced by
	/// the buy count so far. For example, 90 seconds of cooldown left is shown as
	/// getFormatTime(90).
	/// </summary>
	public void Challenge(Database.TournamentOpponent opponent)
	{
		this.battle_opponent = opponent;
		if (this.tournament.next_challenge_time > TimeUtil.Now)
		{
            //使用一键支付的方式购买 
            BaseUI.ConsumeTipGold("tournament_cd", 0, new BaseUI.ConsumeEndFunc(this.ChallengeCDWithGold), 444u, null, Global.formatText(443u, new object[]
            {
                TimeUtil.getFormatTime((int)(this.tournament.next_challenge_time - TimeUtil.Now))
            }), false);
		}
		else
		{
			if (this.tournament.challenge_count > 0)
			{
				this.TeamUI(0u, 1);
			}
			else
			{
                if (Global.character_.checkBonus("tournament_challenge", 0, 1))
                {
					Database._treasure_type t = Global.getTreasureType("tournament_challenge");
					BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(103u, new object[]
					{
						t.desc,
						Global.getText(105u)
					}), new MessageBox_ctrl.delBtnSure(this.ChallengeWithItem), null);
				}
				else
				{
                    //使用一键元宝支付
                    BaseUI.ConsumeTipGold("tournament_challenge", Global.character_.getBuyCount("tournament_challenge"), new BaseUI.ConsumeEndFunc(this.ChallengeWithGold), 105u, 0, string.Empty, false);
				}
			}
		}
	}
	/// <summary>
	/// Registered on the team screen in Visible; it repeats the challenge request with the stored
	/// consume choice and opponent.
	/// </summary>
	public void StartBattle(object arg)
	{
		this.cs_tournament_challenge_0x162(this.battle_consume_type, this.battle_consume_count, this.battle_opponent);
	}
	/// <summary>
	/// Stores the consume choice for StartBattle and sends the challenge request straight away.
	/// </summary>
	private void TeamUI(uint consume_type, int consume_count)
	{
		this.battle_consume_type = consume_type;
		this.battle_consume_count = consume_count;
		this.cs_tournament_challenge_0x162(this.battle_consume_type, this.battle_consume_count, this.battle_opponent);
	}
	private void ChallengeWithItem(bool bOK, object arg)
	{
		if (bOK)
		{
		    this.TeamUI(50u, 1);
		}
	}
	private void ChallengeWithGold(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if (bOK)
		{
			this.TeamUI(consumeType, consumeCount);
		}
	}
	/// <summary>
	/// opponent is dereferenced for its id, so Challenge must have set battle_opponent first.
	/// </summary>
	private void cs_tournament_challenge_0x162(uint consume_type, int consume_count, Database.TournamentOpponent opponent)
	{
		game.net.data.CtoS.CSTournamentChallenge_0x162 cSTournamentChallenge_0x = new game.net.data.CtoS.CSTournamentChallenge_0x162();
		cSTournamentChallenge_0x.idopponent = opponent.id;
		cSTournamentChallenge_0x.consume = new game.net.data.CtoS.Consume();
		cSTournamentChallenge_0x.consume.type = consume_type;
		cSTournamentChallenge_0x.consume.count = consume_count;
		Global.m_client.Send(354, cSTournamentChallenge_0x, new game.net.Handler.delegate_handler(this.sc_tournament_challenge_0x162));
	}
	private void sc_tournament_challenge_0x162(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTournamentChallenge_0x162 sCTournamentChallenge_0x = pktObj as game.net.data.StoC.SCTournamentChallenge_0x162;
		if (sCTournamentChallenge_0x.result == 1u)
		{
			// data holds a protobuf Battle.SetupData. The report is parsed only when present and
			// non-empty; otherwise setData receives null.
			MemoryStream stream = new MemoryStream(sCTournamentChallenge_0x.data);
			Battle.SetupData battleSetupData = JSProtoBuf.Serializer.Deserialize<Battle.SetupData>(stream);
			Battle.Report report = null;
			if (sCTournamentChallenge_0x.battle_report != null && sCTournamentChallenge_0x.battle_report.Length > 0)
			{
				MemoryStream stream2 = new MemoryStream(sCTournamentChallenge_0x.battle_report);
				report = JSProtoBuf.Serializer.Deserialize<Battle.Report>(stream2);
			}
			if (battleSetupData != null)
			{
				BattleUI ui = UIManager.getUI<BattleUI>();
				ui.m_debug_battle = false;
				ui.setData(battleSetupData, null, report, BattleUI.REPLAY_MODE.VIEW_REPORT);
				// The battle is forced to AI-only and tagged with the opponent id from the reply
				// before it starts loading.
				ui.Mgr.force_ai_only = true;
				ui.SetBattleParam(6u, 0u, 0u, sCTournamentChallenge_0x.idopponent, 0uL, 0u, null);
				ui.MyLoading();
			}
			// The challenge view closes on success even if no setup data came back.
			this.ctrl.challenge_view.gameObject.SetActive(false);
		}
		else
		{
			// Results 6 and 21 get their own notices, and all others go to the generic handler.
			if (sCTournamentChallenge_0x.result == 6u)
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(439u), null, null);
			}
			else
			{
				if (sCTournamentChallenge_0x.result == 21u)
				{
					BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(199u), null, null);
				}
				else
				{
					BaseUI.HandlePacketError(sCTournamentChallenge_0x.result, null);
				}
			}
		}
	}
	/// <summary>
	/// Pushed by the server while the screen is visible. A win runs the same fade-and-load refresh
	/// as a manual refresh and also resets the opponent page. An attached report is looked up by id
	/// in tournament.reports and appended to the report page.
	/// </summary>
	private void sc_tournament_end_0x165(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTournamentEnd_0x165 sCTournamentEnd_0x = pktObj as game.net.data.StoC.SCTournamentEnd_0x165;
		if (sCTournamentEnd_0x.iswin)
		{ 
            this.ctrl.trpOpponent.ResetAndPlayForward(EffectController.EffectType.ALPHA);
			this.bOpponentAnim = true;
			this.bOpponentLoading = true;
			BaseUI.EnableCover();
            this.InvokeRealTime("EnableOpponent", 0.4f);
			for (int i = 0; i < this.tournament.opponents.Count; i++)
			{
                this.AddAssetSub(this.tournament.opponents[i].tournament_card.icon);
			}
			this.StartLoadingSub();
			this.ctrl.InitPageOpponent();
		}
		if (sCTournamentEnd_0x.report != null)
		{
			this.ctrl.AddReport(this.tournament.reports[sCTournamentEnd_0x.report.id]);
			this.ctrl.pageCtrls[1].Reposition();
		}
	}
	public void RefreshOpponents()
	{
		this.cs_tournament_refresh_opponents_0x161();
	}
	private void cs_tournament_refresh_opponents_0x161()
	{
		// Shows the small loading indicator; the reply hides it first, even when the packet is
		// null.
		BaseAsset.lds.Visible_sub(true);
		game.net.data.CtoS.CSTournamentRefreshOpponents_0x161 data = new game.net.data.CtoS.CSTournamentRefreshOpponents_0x161();
		Global.m_client.Send(353, data, new game.net.Handler.delegate_handler(this.sc_tournament_refresh_opponents_0x161));
	}
	/// <summary>
	/// Called by the timer and by AssetAllLoaded. It always clears bOpponentAnim. Only once loading
	/// has also finished does it stop the fade, remove the input cover, rebuild the list and set
	/// any icons still missing.
	/// </summary>
	private void EnableOpponent()
	{
		this.bOpponentAnim = false;
		if (!this.bOpponentLoading)
		{
            this.ctrl.trpOpponent.ResetAndPlayForward(EffectController.EffectType.NONE);
			BaseUI.DisableCover();
			this.ctrl.InitOpponents();
            for (int i = 0; i < this.ctrl.opponents_ctrl.Length; i++)
            {
                TournamentOpponent_ctrl tournamentOpponent_ctrl = this.ctrl.opponents_ctrl[i];
                if (tournamentOpponent_ctrl.data != null && tournamentOpponent_ctrl.texIcon.mainTexture == null)
                {
                    tournamentOpponent_ctrl.texIcon.mainTexture = (Texture)LoadTexture(tournamentOpponent_ctrl.data.tournament_card.icon);
                }
            }
		}
	}
	private void sc_tournament_refresh_opponents_0x161(object pktObj, object arg)
	{
		BaseAsset.lds.Hide();
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTournamentRefreshOpponents_0x161 sCTournamentRefreshOpponents_0x = pktObj as game.net.data.StoC.SCTournamentRefreshOpponents_0x161;
		// Success starts the same fade, cover and icon reload used after a won match.
		if (sCTournamentRefreshOpponents_0x.result == 1u)
		{

            this.ctrl.trpOpponent.ResetAndPlayForward(EffectController.EffectType.ALPHA);
			this.bOpponentAnim = true;
			this.bOpponentLoading = true;
			BaseUI.EnableCover();
            this.InvokeRealTime("EnableOpponent", 0.4f);
			for (int i = 0; i < this.tournament.opponents.Count; i++)
			{
                this.AddAssetSub(this.tournament.opponents[i].tournament_card.icon);
			}
			this.StartLoadingSub();
		}
		else
		{
			BaseUI.HandlePacketError(sCTournamentRefreshOpponents_0x.result, null);
		}
    }
    //擂台排名列表更新，并设置Rank#列表，
	public void cs_tournament_ranklist_0x164()
	{
		game.net.data.CtoS.CSTournamentRankList_0x164 data = new game.net.data.CtoS.CSTournamentRankList_0x164();
		Global.m_client.Send(356, data, new game.net.Handler.delegate_handler(this.sc_tournament_ranklist_0x164));
	}
	private void sc_tournament_ranklist_0x164(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}

		game.net.data.StoC.SCTournamentRankList_0x164 sCTournamentRankList_0x = pktObj as game.net.data.StoC.SCTournamentRankList_0x164;

		//1.数据已经设置
		//一边生成排名
		this.ctrl.makeRankItems();
	}
    //当前挑战
	public void WantChallenge(Database.TournamentOpponent opponent)
	{
		this.cs_tournament_want_challenge_0x168(opponent.id);
	}
	private void cs_tournament_want_challenge_0x168(ulong idopponent)
	{
		game.net.data.CtoS.CSTournamentWantChallenge_0x168 cSTournamentWantChallenge_0x = new game.net.data.CtoS.CSTournamentWantChallenge_0x168();
		cSTournamentWantChallenge_0x.idopponent = idopponent;
		Global.m_client.Send(360, cSTournamentWantChallenge_0x, new game.net.Handler.delegate_handler(this.sc_tournament_want_challenge_0x168));
	}
	/// <summary>
	/// Success opens the challenge view for the opponent found by id and loads its defence card
	/// icons; because the view is then active, AssetAllLoaded calls MakeIcons. Result 21 reloads
	/// the opponent icons and rebuilds the list before showing a notice.
	/// </summary>
	private void sc_tournament_want_challenge_0x168(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTournamentWantChallenge_0x168 sCTournamentWantChallenge_0x = pktObj as game.net.data.StoC.SCTournamentWantChallenge_0x168;
		if (sCTournamentWantChallenge_0x.result == 1u)
		{
			Database.TournamentOpponent opponent = this.tournament.GetOpponent(sCTournamentWantChallenge_0x.idopponent);
			this.ctrl.challenge_view.Init(this, opponent);
			for (int i = 0; i < opponent.defence_cards.Count; i++)
			{
				this.AddAssetSub(opponent.defence_cards[i].icon);
			}
			this.StartLoadingSub();
		}
		else
		{
			if (sCTournamentWantChallenge_0x.result == 21u)
			{
				for (int j = 0; j < this.tournament.opponents.Count; j++)
				{
                    this.AddAssetSub(this.tournament.opponents[j].tournament_card.icon);
				}
				this.StartLoadingSub();
				this.ctrl.InitOpponents();
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(199u), null, null);
			}
			else
			{
				BaseUI.HandlePacketError(sCTournamentWantChallenge_0x.result, null);
			}
		}
	}
    //请领问题 
    public void cs_tournament_bonus_0x166(uint type, uint id)
    {
        // Shows the small loading indicator, which the reply hides; type and id go to the server
        // unchanged.
        BaseAsset.lds.Visible_sub(true);
        game.net.data.CtoS.CSTournamentBonus_0x166 cSTournamentBonus_0x = new game.net.data.CtoS.CSTournamentBonus_0x166();
        cSTournamentBonus_0x.type = type;
        cSTournamentBonus_0x.id = id;
        Global.m_client.Send(358, cSTournamentBonus_0x, new game.net.Handler.delegate_handler(this.sc_tournament_bonus_0x166));
    }

    //领取问题
	private void sc_tournament_bonus_0x166(object pktObj, object arg)
	{
		BaseAsset.lds.Hide();
		if (pktObj == null)
		{
			return;
		}
		game.net.data.StoC.SCTournamentBonus_0x166 sCTournamentBonus_0x = pktObj as game.net.data.StoC.SCTournamentBonus_0x166;
		if (sCTournamentBonus_0x.result == 1u)
		{
			// Entries are added only for nonzero amounts, so the list can be empty. gold goes in
			// as treasure type 1 and coin as type 14.
			LeanList<Database.Treasure> temp = new LeanList<Database.Treasure>();
			if (sCTournamentBonus_0x.gold > 0)
			{
                Database.Treasure treasure = new Database.Treasure((byte)1, 0, sCTournamentBonus_0x.gold);
				temp.Add(treasure);
			}
            if (sCTournamentBonus_0x.coin > 0)
            {
                Database.Treasure treasure = new Database.Treasure((byte)14, 0, sCTournamentBonus_0x.coin);
                temp.Add(treasure);
            }
			// BonusFinish runs when the bonus screen finishes and refreshes the coin label.
			UIManager.getUI<GetBonusUI>().MyLoading(temp, false, new VoidDelegateFunc(this.BonusFinish));
			Database.Tournament tournament = Global.character_.tournament;
            // For type 4, the weekly count label and every weekly bonus cell are refreshed.
            if (sCTournamentBonus_0x.type == 4u)
			{
				this.ctrl.lblWeeklyCount.text = this.tournament.weekly_challenge_count.ToString();
				for (int i = 0; i < this.ctrl.weekly_bonus_ctrl.Length; i++)
				{
					this.ctrl.weekly_bonus_ctrl[i].Init();
				}
			}
		}
		else
		{
			BaseUI.HandlePacketError(sCTournamentBonus_0x.result, null);
		}
	}
	public void BonusFinish()
	{
		this.ctrl.lblCoin.text = Global.character_.tournament_coin.ToString();
	}
	/// <summary>
	/// Confirm callback for enter failures: whatever bOK is, it leaves the screen, hides it and
	/// closes the loading screen.
	/// </summary>
	private void EnterError(bool bOK, object arg)
	{
		this.Return();
		this.Hide();
		BaseAsset.lds.Hide();
	}
}
