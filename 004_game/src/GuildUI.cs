/*
 * Runs the guild screen. MyLoading takes the character's guild and Reloading queues the UI bundles
 * and icons, then asks the server for guild info. Init runs only after both the server reply
 * (m_bInit) and Show (m_bShow) have happened, so whichever comes second calls it. Guild actions go
 * out through cs_guild_command_0x1B2 as a serialized center.GuildCommand, and the reply handler
 * updates the sub-control that matches the command. The member icon, portrait and practice
 * sub-loads share load_method, which tells AssetAllLoaded which control to refresh.
 */
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;
using Database;
using Treasure = Database.Treasure;
using GuildCommand = center.GuildCommand;

public class GuildUI : BaseUI
{
	// Data ----------------------------------------------------------
	private Guild guild = null;
	/// <summary>
	/// Main guild control, created in Show; the reply handlers reach every sub-panel (main,
	/// practice, tech, option and others) through it.
	/// </summary>
	public Guild_ctrl ctrl;
	public GuildTeamSelect_ctrl teamselect_ctrl;
	/// <summary>
	/// Set by TeamSelect and cleared by the TeamSelectReturn callback; while it is set, Visible
	/// brings back the team select panel instead of the main panel.
	/// </summary>
	private bool bTeamSelect = false;
	/// <summary>
	/// Guilds from the guild list with a nonzero request_time. It is filled only when the player
	/// has no guild and is emptied on every info reply.
	/// </summary>
	public List<Guild> guilds_requested = new List<Guild>();
	/// <summary>
	/// The rest of the guild list, whose request_time is 0.
	/// </summary>
	public List<Guild> guilds_request = new List<Guild>();

	// Method -------------------------------------------------------
	private string load_method = string.Empty;
	public GuildUI()
	{		
	}

	public void MyLoading()
	{
		ui_name = "GuildUI";
		
		// May be null when the character has no guild; Init, Return and the info request all
		// branch on that.
		guild = Global.character_.guild;

		Reloading();
	}
	
	/// <summary>
	/// Both flags are reset so that Init waits for a fresh Show and a fresh server reply after
	/// every reload.
	/// </summary>
	public override void Reloading()
	{
		// Clear
		m_bInit = false;
		m_bShow = false;
		
		// OneImageAsset
		AddAsset( "ui/guild" );
		AddAsset( "ui/selectbox" );
		AddAsset( "ui/shopitem" );

		// techs icon
		foreach (GuildTech d in Guild.techs.Values) {
			AddAsset( d.icon, false );
		}
		
		// character card icon
		foreach (Card d in Global.character_.cards.Values) {
			// Only role-type cards have their icons queued.
			if (!d.isRoleType()) continue;
			AddAsset( d.icon, false );
		}
				
		foreach (Database.ShopItem i in Guild.shop_items)
		{
			AddAsset(i.treasure.m_icon, false);
			// A shop item's card icon is queued only when its name is non-empty.
			if (i.treasure.m_card_icon.Length > 0)
				AddAsset(i.treasure.m_card_icon, false);
		}
		
		// Loading
		BaseAsset.lds.Visible( ui_name );
		// Asset loading and the info request run side by side, and their completions meet through
		// m_bShow and m_bInit.
		CollectingStart( false );
		StartLoading();
		
		// Get guild info from server
		cs_guild_info_0x1B1 ();
	}

	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/guild");
		// The controls are created only once per instance, while basectrl is still null.
		if (basectrl == null) {
			UnityEngine.GameObject obj = NGUIAddChild(UnityEngine.GameObject.Find("UI Root"), BaseAsset.LoadAsset( basebundle, "guildUI" ) as UnityEngine.GameObject);
			basectrl = ctrl = obj.GetComponent<Guild_ctrl>();
			basectrl.Hide();

			obj = NGUIAddChild(UnityEngine.GameObject.Find("UI Root"), BaseAsset.LoadAsset( basebundle, "practice_teamselect" ) as UnityEngine.GameObject);
			teamselect_ctrl = obj.GetComponent<GuildTeamSelect_ctrl>();
			teamselect_ctrl.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
			teamselect_ctrl.Hide();
			AddGameObject(obj);
		}
		
		m_bShow = true;
		// If the server reply has not arrived yet, sc_guild_info_0x1B1 calls Init later.
		if (m_bInit)
			Init ();
	}

	public override void Visible()
	{
		base.Visible();
		
		UIManager.getTopCtrl().Hide();
		// The top bar's return action points here; Hide sets it back to null.
		MainTop_Ctrl.return_func = Return;
		
		UIManager.getBottomCtrl().Hide();

		// A team selection that was open is shown again in place of the main panel.
		if (bTeamSelect)
		{
			teamselect_ctrl.Visible();
			ctrl.Hide();
			UIManager.getTopCtrl().Hide();
		}
	}
	
	public override void Hide()
	{
		base.Hide ();

		if (teamselect_ctrl != null)
		{
			teamselect_ctrl.Hide();
		}
		MainTop_Ctrl.return_func = null;
		UIManager.getTopCtrl().Hide();
	}

	public override void Return()
	{
		// An open team select consumes the first Return. Otherwise the screen closes and, if the
		// player is in a guild, a status false message pairs with the true sent from Init.
		if (teamselect_ctrl != null && teamselect_ctrl.IsVisible())
		{
			teamselect_ctrl.Return();
		}
		else
		{
			base.Return ();
			
			if (guild != null)
				cs_guildstatus_0x1B4 (false);
		}
	}

	public override void EscapeReturn()
	{
		base.EscapeReturn();
	}

	public override void Destroy()
	{
		base.Destroy ();

		teamselect_ctrl = null;
	}

	// MyTainer Functions
	private void Init()
	{
		// Called from Show or the info reply once both have happened, and again after a guild is
		// created.
		ctrl.Init (this);
		Visible2 ();

		// if in a guild, cs_guildstatus
		if (guild != null)
			cs_guildstatus_0x1B4 (true);
	}

	// communication with server method -------------------------------------------
	private void cs_guildstatus_0x1B4(bool isEnter)
	{
		game.net.data.CtoS.CSGuildStatus_0x1B4 msg = new game.net.data.CtoS.CSGuildStatus_0x1B4 ();
		msg.isenter = isEnter;

		// No reply handler is registered, so any response is ignored.
		Global.m_client.Send (0x1B4, msg, null);
	}

	public void TeamSelect(GuildPractice d)
	{
		bTeamSelect = true;
		// The control gets the practice, the main control and a callback that clears bTeamSelect
		// when it closes.
		teamselect_ctrl.SetData(d, ctrl, TeamSelectReturn);
	}
	
	void TeamSelectReturn()
	{
		bTeamSelect = false;
	}

	public void cs_guild_command_0x1B2(GuildCommand.COMMAND cmd_id, center.GuildCommand cmd)
	{
		// prepare msg
		game.net.data.CtoS.CSGuildCommand_0x1B2 msg = new game.net.data.CtoS.CSGuildCommand_0x1B2 ();
		msg.command = (uint)cmd_id;
		// With a null cmd only the command id is sent and cmd_msg stays unset.
		if (cmd != null) {
			// serialize guild data
			MemoryStream m = new MemoryStream();
			JSProtoBuf.Serializer.Serialize<center.GuildCommand>(m, cmd);
			msg.cmd_msg = m.ToArray();
		}

		// The reply goes to sc_guild_command_0x1B2.
		Global.m_client.Send (0x1B2, msg, sc_guild_command_0x1B2);
	}

	void sc_guild_command_0x1B2(object pktObj, object arg)
	{
		if (pktObj == null)
			return;
		
		// data
		game.net.data.StoC.SCGuildCommand_0x1B2 d = pktObj as game.net.data.StoC.SCGuildCommand_0x1B2;
		center.GuildCommand cmd = null;
		// cmd stays null when the reply has no payload; the branches below that read cmd rely on
		// the server sending one for those commands.
		if (d.cmd_msg != null && d.cmd_msg.Length > 0) {
			// deserialize guild data
			MemoryStream m = new MemoryStream(d.cmd_msg);
			cmd = JSProtoBuf.Serializer.Deserialize<center.GuildCommand>(m);
		}
			
		if ((Int32)ErrorCode.SUCCESS == d.result)
		{
			if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_CREATE) {
				guild = Global.character_.guild;
				Init ();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_REQUEST) {
				// A nonzero request_time marks the request as pending and shows it; 0 triggers a
				// full info refetch instead.
				if (cmd.guild.request_time != 0) {
					ctrl.create_ctrl.RequestSuccess(cmd.guild);
				} else {
					cs_guild_info_0x1B1();
				}
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_REQUEST_CANCEL) {
				ctrl.create_ctrl.RequestCancel(cmd.guild);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_REQUEST_AGREE) {
				// Only the first member in the reply is used, and the same holds for the practice
				// and tech branches below.
				ctrl.main_ctrl.RequestAgree(cmd.members[0]);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_REQUEST_REFUSE) {
				ctrl.main_ctrl.RequestRefuse(cmd.members[0]);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_PRACTICE_REGIST) {	// practice regist
				// Closes team select and the detail popup, then reloads the registered practice by
				// id.
				teamselect_ctrl.Return();

				ctrl.practice_ctrl.detail_ctrl.OnClose();
				ctrl.practice_ctrl.ReloadPractice(cmd.practices[0].id);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_PRACTICE_CANCEL) {	// practice cancel
				// close guild detail popup
				ctrl.practice_ctrl.detail_ctrl.OnClose();
				ctrl.practice_ctrl.RemovePractice(cmd.practices[0].id);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_PRACTICE_COMPLETE) {	// practice complete
				// close guild detail
				ctrl.practice_ctrl.detail_ctrl.OnClose();

				// remove practice list
				ctrl.practice_ctrl.RemovePractice(cmd.practices[0].id);

				// show info
				LeanList<Treasure> ts = new LeanList<Treasure>();
				for (Int32 i = 0; i < cmd.bonuss.Count; i++) {
					// Each bonus becomes a Treasure, with its type cast to Byte.
					Treasure t = new Treasure((Byte)cmd.bonuss[i].type, cmd.bonuss[i].param0, cmd.bonuss[i].param1);
					ts.Add(t);
				}
				UIManager.getUI<GetBonusUI>().MyLoading(ts, false, null);

				// update point
				ctrl.main_ctrl.InitInfo();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_TECH_RESEARCH_REGIST) {	// tech regist
				GuildTech t = Guild.techs[cmd.techs[0].id];
				// The tech moves into the research list with the flag true, along with the
				// player's isOffical value.
				ctrl.tech_ctrl.tech_research_items[t.id].Init(t, this, true, guild.me.isOffical);
				ctrl.tech_ctrl.DetailClose ();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_TECH_RESEARCH_CANCEL) {	// tech cancel
				GuildTech t = Guild.techs[cmd.techs[0].id];
				// A cancelled tech returns to the normal tech list with both flags false.
				ctrl.tech_ctrl.tech_items[t.id].Init(t, this, false, false);
				ctrl.tech_ctrl.DetailClose ();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_SERVICE_TECH) {	// production tech point
				// The four service commands share this handling: refresh the guild info and
				// animate the tech point, material and contribution gains.
				ctrl.main_ctrl.InitInfo();
				ctrl.main_ctrl.MakeAddEffects(cmd.bonus_tech_point, cmd.bonus_material, cmd.bonus_contribution);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_SERVICE_PRODUCTION) {	// production material
				ctrl.main_ctrl.InitInfo();
				ctrl.main_ctrl.MakeAddEffects(cmd.bonus_tech_point, cmd.bonus_material, cmd.bonus_contribution);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_SERVICE_TRADE) {	// trade treasure
				ctrl.main_ctrl.InitInfo();
				ctrl.main_ctrl.MakeAddEffects(cmd.bonus_tech_point, cmd.bonus_material, cmd.bonus_contribution);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_SERVICE_DONATE) {	// donate
				ctrl.main_ctrl.InitInfo();
				ctrl.main_ctrl.MakeAddEffects(cmd.bonus_tech_point, cmd.bonus_material, cmd.bonus_contribution);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_MODIFY_NAME) {
				// Text 154 is the shared confirmation for the name, badge, invite and ban results.
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(154), null);
				ctrl.objName.SetActive(false);
				ctrl.main_ctrl.lblName.text = guild.name;
				ctrl.option_ctrl.lblName.text = guild.name;
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_MODIFY_BADGE) {
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(154), null);
				ctrl.badge_ctrl.Close();
				ctrl.main_ctrl.sprBadge.spriteName = guild.badge_name;
				ctrl.main_ctrl.sprBadgeFrame.spriteName = guild.badge_frame_name;
				ctrl.option_ctrl.sprBadge.spriteName = guild.badge_name;
				ctrl.option_ctrl.sprBadgeFrame.spriteName = guild.badge_frame_name;
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_MODIFY_TAG) {
				ctrl.option_ctrl.lblTag.text = guild.tag_name;
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_MODIFY_DESC) {
				ctrl.option_ctrl.lblDesc.text = guild.desc;
				ctrl.main_ctrl.lblDesc.text = guild.desc;
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_MODIFY_NOTICE) {
				ctrl.option_ctrl.lblNotice.text = guild.notice;
				ctrl.main_ctrl.lblNotice.text = guild.notice;
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_INVITE) {
				ctrl.main_ctrl.InitMembers();
				if (ctrl.member_ctrl.IsVisible())
					ctrl.member_ctrl.InitInfo();

				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(154), null);
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_DELETE) {
				// After delete or quit the screen closes and this UI is destroyed; quit does the
				// same.
				this.Return();
				Destroy();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_QUIT) {
				this.Return();
				Destroy();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_BAN) {
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(154), null);

				// update members list
				ctrl.main_ctrl.InitMembers();

				// close option ctrl
				ctrl.member_ctrl.Hide();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_TECH_INFO) {
				// Panels refresh only when the reply carries tech, request or member entries.
				if (cmd.techs.Count > 0)
					ctrl.tech_ctrl.InitInfo();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.INFO_REQUEST) {
				if (cmd.requests.Count > 0)
					ctrl.main_ctrl.InitRequests();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.INFO_MEMBER) {
				if (cmd.members.Count > 0)
					ctrl.main_ctrl.InitMembers();
			} else if (d.command == (UInt32)GuildCommand.COMMAND.INFO_MESSAGE) {
				for (Int32 i = 0; i < cmd.msgs.Count; i++) {
					// Each message id in the reply is looked up in guild.messages and added to the
					// chat table.
					ctrl.main_ctrl.addMessage(guild.messages[cmd.msgs[i].id], false);
				}
				ctrl.main_ctrl.tblMessage.Reposition();
				ctrl.main_ctrl.pageMessage.scrollView.UpdateScrollbars();
				if (guild.messages.Count > 0)
					ctrl.main_ctrl.sbChat.value = (Single)cmd.msgs.Count / guild.messages.Count;

				// The first chat item's label switches on msg_nomore, and its loading flag is
				// cleared.
				ctrl.main_ctrl.first_msg_item.lblMessage.text = (guild.msg_nomore) ? Global.getText(1638) : Global.getText(1636);
				ctrl.main_ctrl.first_msg_item.bLoadingMessage = false;
			} else if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_SHOP_BUY) {
				// The bonus popup appears only when the purchase returns a bonus, and
				// BuyShopItemEnd runs when it closes.
				if (d.bonus != null) {
					LeanList<Treasure> ts = new LeanList<Treasure>();
					Treasure t = new Treasure(d.bonus);
					ts.Add(t);
					UIManager.getUI<GetBonusUI>().MyLoading(ts, false, ctrl.shop_ctrl.BuyShopItemEnd);
				}
			}
		}
		else 
		{
			if (d.command == (UInt32)GuildCommand.COMMAND.GUILD_TECH_RESEARCH_REGIST) {	// tech regist
				// Not enough tech points shows text 237, closes the detail and reopens the tech
				// panel, then returns without the generic error handling.
				if ((UInt32)ErrorCode.GUILD_NOT_ENOUGH_TECHPOINT == d.result) {
					BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(237), null);
					ctrl.tech_ctrl.DetailClose ();
					ctrl.Tech ();
					return ;
				}
			} else if ((d.command == (UInt32)GuildCommand.COMMAND.GUILD_REQUEST_AGREE) ||
			           (d.command == (UInt32)GuildCommand.COMMAND.GUILD_REQUEST_REFUSE))
			{
				// Not enough members when agreeing to or refusing a request shows text 237 and
				// goes back to the request page.
				if ((UInt32)ErrorCode.GUILD_MEMBER_NOT_ENOUGH == d.result) {
					BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(237), null);
					ctrl.main_ctrl.PageRequest();
					return ;
				}
			}
			
			// Every other failure goes to the shared packet error handler.
			BaseUI.HandlePacketError (d.result);
		}
	}

	public void cs_guild_info_0x1B1()
	{
		game.net.data.CtoS.CSGuildInfo_0x1B1 msg = new game.net.data.CtoS.CSGuildInfo_0x1B1 ();
		// Inside a guild, the stored timestamps and the highest message id go with the request;
		// with no guild the message keeps its defaults.
		if (guild != null) {
			msg.time = guild.guild_time;
			msg.tech_time = guild.tech_time;
			msg.member_time = guild.member_time;
			msg.request_time = guild.request_time;
			msg.msg_id = guild.msg_max_id;
		}
		
		Global.m_client.Send (0x1B1, msg, sc_guild_info_0x1B1);
	}
	
	private void sc_guild_info_0x1B1(object pktObj, object arg)
	{
		if (pktObj == null)
			return ;
		
		// data
		game.net.data.StoC.SCGuildInfo_0x1B1 pkt = pktObj as game.net.data.StoC.SCGuildInfo_0x1B1;
		// Both request lists are cleared on every reply, including failed ones.
		guilds_request.Clear();
		guilds_requested.Clear();

		if ((Int32)ErrorCode.SUCCESS == pkt.result) {
			
			// A non-empty cmd_msg means the player is in a guild; this handler does not parse the
			// payload and takes the guild from the character.
			if (pkt.cmd_msg != null && pkt.cmd_msg.Length > 0) {
				guild = Global.character_.guild;
				
				LoadIcons();
			} else if (pkt.guild_list != null && pkt.guild_list.Length > 0) {
				// No guild: both the local and the character's guild are cleared, then the list is
				// split by request_time.
				guild = Global.character_.guild = null;

				MemoryStream m = new MemoryStream(pkt.guild_list);
				center.Guilds guilds_ = JSProtoBuf.Serializer.Deserialize<center.Guilds>(m);

				for (Int32 i = 0; i < guilds_.guilds.Count; i++) {
					if (guilds_.guilds[i].request_time > 0) {
						guilds_requested.Add(new Guild (guilds_.guilds[i]));
					} else {
						guilds_request.Add(new Guild (guilds_.guilds[i]));
					}
				}
			}
			
			// On success m_bInit is set whichever branch ran, even when both payloads are empty.
			m_bInit = true;
			if (m_bShow)
				Init ();
		}
		else 
		{
			BaseUI.HandlePacketError (pkt.result);
			// On failure the loading indicator is hidden and Init never runs for this reply.
			BaseAsset.lds.Hide();
			
		}
	}

	// sub loading
	public void LoadIcons()
	{
		load_method = "icons";
		foreach(GuildMember d in guild.members.Values) {
			AddAssetSub(d.card.icon);
		}
		foreach(GuildMember d in guild.requests.Values) {
			AddAssetSub(d.card.icon);
		}
		// Messages with no card add no icon.
		foreach(GuildMessage d in guild.messages.Values) {
			if (d.card != null) {
				AddAssetSub(d.card.icon);
			}
		}
		StartLoadingSub();
	}
	
	public void LoadPortrait(String portrait)
	{
		load_method = "portrait";
		AddAssetSub(portrait);
		StartLoadingSub();
	}

	public void LoadPractice()
	{
		load_method = "practice";
		
		foreach (GuildPractice d in guild.practices.Values) {
			for (Int32 i = 0; i < d.bonuss.Count; i++) {
				AddAssetSub(d.bonuss[i].m_icon);
			}
		}
		StartLoadingSub();
	}

	protected override void AssetAllLoaded()
	{
		// Each branch also checks that its sub-control exists before refreshing it.
		if (load_method == "icons" && ctrl.main_ctrl != null)
			ctrl.main_ctrl.LoadIcons();
		else if (load_method == "portrait" && ctrl.member_ctrl != null)
			ctrl.member_ctrl.LoadPortrait();
		else if (load_method == "practice" && ctrl.practice_ctrl != null)
			ctrl.practice_ctrl.LoadIcons();
	}
}
