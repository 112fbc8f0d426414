/*
 * Plays a duel as an automatic battle replay. MyLoading resets state, decodes the opponent's cards
 * from the packet and collects the player's duel team and show cards, and Reloading queues all
 * their portraits. Show decodes the battle setup, optional report and battle end from the same
 * packet and hands them to BattleUI in replay mode. Closing is deferred: Close or a missing setup
 * only sets a flag, and Update hides the UI once three seconds have passed since MyLoading.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using game.net.data.StoC;
using game.net;
using game.net.data;
using System.IO;
using static JSProtoBuf;
using Battle;


public class DuelBattleUI : BaseUI 
{
	private DuelBattle_ctrl ctrl;
	public List<Card> my_cards = new List<Card>();
	public List<Card> opponent_cards = new List<Card>();
	public SCDuelChallenge_0x1A1	pkt;
	public cross.DuelCards			duel_cards;
	public Card my_show_card;
	public Card opponent_show_card;
	/// <summary>
	/// Seconds accumulated in Update since MyLoading reset it to zero.
	/// </summary>
	float time = 0.0f;
	bool	bWantStart = false;
	bool	bWantClose = false;
	int		update_count = 0;

	public DuelBattleUI() : base()
	{

	}

	public	void	MyLoading(SCDuelChallenge_0x1A1 _pkt)
	{
		use_loading = true;

		my_cards.Clear ();
		opponent_cards.Clear ();
		time = 0;
		bWantStart = false;
		bWantClose = false;
		pkt = _pkt;

		MemoryStream memStreamCards = new MemoryStream(pkt.opponent_card);
		// pkt.opponent_card holds a protobuf-encoded DuelCards message.
		duel_cards = Serializer.Deserialize<cross.DuelCards>(memStreamCards);

		Team attack_team = Global.character_.GetTeam((byte)Character.duel_team);
		for (int itor = 0; itor < attack_team.roles.Count; ++itor)
			my_cards.Add(attack_team.roles[itor]);
		my_show_card = Global.character_.cards[Global.character_.idcard_show];

		for (int itor = 0; itor < duel_cards.cards.Count; ++itor)
		{
			cross.DuelCard each_card = duel_cards.cards[itor];
			// Opponent cards are rebuilt from template and level, then given the packet's star,
			// advance and awaken state.
			Card tmp_card = new Card(each_card.idcard_template, (ushort)each_card.level);
			
			tmp_card.star = each_card.star;
			tmp_card.advanced = each_card.advanced;
			tmp_card.cardAwakenData.buddyIsFullAwaken = (each_card.isawaken == true ? true : false);
			opponent_cards.Add(tmp_card);
		}
		opponent_show_card = new Card (duel_cards.idcard_show);

		Reloading ();
	}
	
	public override void Reloading()
	{
		AddAsset("ui/duel_battle");
		for(int i = 0; i < my_cards.Count; ++i)
		{
			AddAsset(my_cards [i].portrait);
		}
		AddAsset(my_show_card.portrait);
		for(int i = 0; i < opponent_cards.Count; ++i)
		{
			AddAsset(opponent_cards [i].portrait);
		}
		AddAsset(opponent_show_card.portrait);
		BaseAsset.lds.Visible(ui_name);
		CollectingStart();
		StartLoading();
	}
	
	protected	override	void	Show()
	{
		if (System.Object.ReferenceEquals(basectrl, null))
		{
			GameObject	pb = LoadMainAsset("ui/duel_battle") as GameObject;
			GameObject	obj = NGUIAddChild(GameObject.Find("UI Root"), pb);
			basectrl = ctrl = obj.GetComponent<DuelBattle_ctrl>();
		}

		bWantStart = true;
		update_count = 0;
		ctrl.Init(this);

		BaseAsset.lds.VisibleSubUI (this);
		MemoryStream memStreamBattle = new MemoryStream(pkt.data);
		SetupData setup_data = Serializer.Deserialize<SetupData>(memStreamBattle);
		Battle.Report report = null;
		// The report is optional; a null or empty byte array leaves it null for setData.
		if (pkt.report != null && pkt.report.Length > 0) {
			MemoryStream memStreamReport = new MemoryStream (pkt.report);
			report = Serializer.Deserialize<Battle.Report> (memStreamReport);
		}

		if (!object.ReferenceEquals(setup_data, null))
		{
			BattleUI pBattleUI = UIManager.getUI<BattleUI>();
			pBattleUI.m_debug_battle = false;
			pBattleUI.setData(setup_data, null, report, BattleUI.REPLAY_MODE.REPLAY);
			pBattleUI.Mgr.force_ai_only = true;
			MemoryStream memStreamReport = new MemoryStream (pkt.battle_end);
			SCBattleEnd_0x103 battle_end = Serializer.Deserialize<SCBattleEnd_0x103> (memStreamReport);
			
			pBattleUI.SetBattleParam (13, 0, 0, 0, 0, 0, battle_end);
			// Close is given to BattleUI as loadEndFunc; it only sets the close flag for Update to
			// act on.
			pBattleUI.loadEndFunc =  new BaseAsset.VoidDelegateFunc(Close);
			
			pBattleUI.MyLoading();
			BaseAsset.lds.Hide();
		}
		else
		{
			bWantClose = true;
		}
	}

	void Update()
	{
		time += Time.deltaTime;
		update_count++;
		// Both conditions must hold, so a close requested early still waits until three seconds
		// after MyLoading; clearing the flag makes this fire once, and Invoke runs Hide one second
		// later.
		if(time > 3.0f && bWantClose)
		{
			ctrl.trpPlay.ResetAndPlayForward(2);
			Invoke("Hide", 1);
			bWantClose = false;
		}
	}

	void Close()
	{
		bWantClose = true;
	}
	
	/// <summary>
	/// Empty, so EscapeReturn does nothing on this UI.
	/// </summary>
	public override void EscapeReturn()
	{

	}
}
