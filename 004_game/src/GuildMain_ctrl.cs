/*
 * Drives the main panel for the player's own guild: header stats, the daily sign and donate state,
 * and four tabbed pages for messages, members, donate actions and join requests. Each list page
 * keeps a dictionary of spawned rows keyed by id, so reopening a page only adds missing rows and
 * removes vanished ones. The Page* methods deactivate the other three pages before activating
 * their own. Row builders report missing icon textures, which makes the page ask GuildUI to load
 * icons. Sign, donate, build, material, member and message actions all end in a GuildUI guild
 * command, with paid ones first passing through a BaseUI consume prompt.
 */
using System;
using System.Collections.Generic;
using Database;
using UnityEngine;

public class GuildMain_ctrl : Base_ctrl
{
    private GuildUI ui;

    /// <summary>
    /// The guild shown; its members, requests and messages dictionaries are the source every Init*
    /// and Page* method rebuilds from.
    /// </summary>
    private Guild guild;

    /// <summary>
    /// Message rows are keyed by message id (uint); member and request rows by user id (ulong).
    /// </summary>
    private Dictionary<uint, GuildMessageItem> message_items =
        new Dictionary<uint, GuildMessageItem>();

    private Dictionary<ulong, GuildMemberItem> member_items =
        new Dictionary<ulong, GuildMemberItem>();

    private Dictionary<ulong, GuildRequestItem> request_items =
        new Dictionary<ulong, GuildRequestItem>();
    
    // UI
    public UISprite sprBadge;
    public UISprite sprBadgeFrame;
    public UILabel lblName;
    public UILabel lblLevel;
    public UILabel lblCount;
    public UILabel lblPoint;
    public UILabel lblMaterial;
    public UILabel lblDesc;
    public UILabel lblNotice;
    public UILabel lblTag;
    public UILabel lblExp;
    public UIProgressBar pbExp;
    
    public GameObject objSign;
    public GameObject objSigned;
    public GameObject objDonate;
    public GameObject objDonated;

    public UILabel lblSignPoint;
    public UILabel lblSignExp;

    public UILabel lblDonatePoint;
    public UILabel lblDonateExp;

    public UILabel lblBuildExp;

    public UIScrollBar sbChat;
    public GameObject objChat;
    public UILabel lblChat;
    public UIInput inputChat;

    public ScrollPage_ctrl pageMessage;
    public ScrollPage_ctrl pageMember;
    public ScrollPage_ctrl pageDonate;
    public ScrollPage_ctrl pageRequest;

    public UITable tblMessage;

    public TweenResetPlay trpLevelAdd;
    public TweenResetPlay trpPlayerAdd;
    public UILabel lblPlayerAdd;
    public TweenResetPlay trpTechpointAdd;
    public UILabel lblTechpointAdd;
    public TweenResetPlay trpMaterialAdd;
    public UILabel lblMaterialAdd;

    /// <summary>
    /// Fixed top row of the message table with id 0; GuildMessageItem.Update uses it to request
    /// older messages.
    /// </summary>
    public GuildMessageItem first_msg_item;

    // init
    public void Init(GuildUI _ui, Guild _guild)
    {
        ui = _ui;
        guild = _guild;

        sprBadge.spriteName = guild.badge_name;
        sprBadgeFrame.spriteName = guild.badge_frame_name;
        lblName.text = guild.name;

        // The table orders rows with SortMessage, so message order follows ids rather than spawn
        // order.
        tblMessage.onCustomSort = this.SortMessage;

        center.GuildMessage firstMessage = new center.GuildMessage();
        firstMessage.id = 0;
        // The pinned row's text depends on whether the guild has no more older messages.
        firstMessage.msg = guild.msg_nomore ?
            Global.getText(1638) : Global.getText(1636);

        first_msg_item.Init(new GuildMessage(firstMessage), ui);

        InitInfo();

        PageMessage();

        this.Visible();
    }

    public void InitInfo()
    {
        // The level template supplies both the member cap and the exp needed for the next level.
        Database._guild_level level = Global.getTemplate("guild_level", guild.level) as Database._guild_level;

        lblLevel.text = guild.level.ToString();
        lblCount.text = guild.member_count + "/" + level.member_limit;
        lblPoint.text = guild.research_point.ToString();
        lblMaterial.text = guild.material.ToString();
        lblDesc.text = guild.desc;
        lblNotice.text = guild.notice;
        lblTag.text = guild.tag_name;

        lblExp.text = guild.exp.ToString() + "/" + level.exp;
        // Progress is exp over the level's requirement, for example 250 / 1000 = 0.25 on the bar.
        pbExp.value = (float)guild.exp / (float)level.exp;

        // A sign_time at or after TimeUtil.ThisDay counts as already signed today and shows
        // objSigned; donate below works the same way.
        if (guild.me.sign_time >= TimeUtil.ThisDay)
        {
            objSign.SetActive(false);
            objSigned.SetActive(true);
        }
        else
        {
            objSign.SetActive(true);
            objSigned.SetActive(false);
        }

        if (guild.me.donate_time >= TimeUtil.ThisDay)
        {
            objDonate.SetActive(false);
            objDonated.SetActive(true);
        }
        else
        {
            objDonate.SetActive(true);
            objDonated.SetActive(false);
        }

        this.InitDonate();
    }

    public override void Visible()
    {
        base.Visible();

        if (pageMessage.gameObject.activeSelf)
        {
            // 用于解决行会按钮标记
            this.PageMessage();
        }
    }

    /// <summary>
    /// Plays the gain effects once per change. leveladd and playeradd live on the guild and are
    /// reset to 0 after playing, so a later call does not replay them; the three arguments only
    /// trigger when above 0. The contribution effect sits on the parent controller.
    /// </summary>
    public void MakeAddEffects(int techpointadd, int materialadd, int contributionadd)
    {
        if (guild.leveladd > 0)
        {
            trpLevelAdd.gameObject.SetActive(true);
            trpLevelAdd.ResetAndPlayForward();
            guild.leveladd = 0;
        }

        if (guild.playeradd > 0)
        {
            trpPlayerAdd.gameObject.SetActive(true);
            trpPlayerAdd.ResetAndPlayForward();
            lblPlayerAdd.text = guild.playeradd.ToString();
            guild.playeradd = 0;
        }

        if (techpointadd > 0)
        {
            trpTechpointAdd.gameObject.SetActive(true);
            trpTechpointAdd.ResetAndPlayForward();
            lblTechpointAdd.text = "+" + techpointadd.ToString();
        }

        if (materialadd > 0)
        {
            trpMaterialAdd.gameObject.SetActive(true);
            trpMaterialAdd.ResetAndPlayForward();
            lblMaterialAdd.text = "+" + materialadd.ToString();
        }

        if (contributionadd > 0)
        {
            ui.ctrl.trpContributionAdd.gameObject.SetActive(true);
            ui.ctrl.trpContributionAdd.ResetAndPlayForward();
            ui.ctrl.lblContributionAdd.text = "+" + contributionadd.ToString();
        }
    }
    
    /// <summary>
    /// Ascending by message id, so the id 0 pinned row sorts first. Pairs where either transform
    /// lacks a GuildMessageItem compare as equal.
    /// </summary>
    private int SortMessage(Transform a, Transform b)
    {
        GuildMessageItem iA = a.gameObject.GetComponent<GuildMessageItem>();
        GuildMessageItem iB = b.gameObject.GetComponent<GuildMessageItem>();

        if (iA != null && iB != null)
        {
            return iA.data.id.CompareTo(iB.data.id);
        }

        return 0;
    }

    /// <summary>
    /// Shows the guild-modified rewards for fixed bases: 100 tech and 500 exp for sign and donate,
    /// 2500 exp for build.
    /// </summary>
    public void InitDonate()
    {
        lblSignPoint.text = "+" + guild.techModify(100).ToString();
        lblSignExp.text = "+" + guild.expModify(500).ToString();

        lblDonatePoint.text = "+" + guild.techModify(100).ToString();
        lblDonateExp.text = "+" + guild.expModify(500).ToString();

        lblBuildExp.text = "+" + guild.expModify(2500).ToString();
    }

    // member
    // return need load icon?
    private bool addMember(GuildMember d)
    {
        // A known member only gets its labels refreshed and never asks for icons.
        if (member_items.ContainsKey(d.iduser))
        {
            // refresh info
            member_items[d.iduser].InitInfo();
            return false;
        }
        else
        {
            GameObject obj = ui.NGUIAddChild(
                pageMember.grid.gameObject,
                BaseAsset.LoadAsset(ui.basebundle, "member_bar") as GameObject);
            GuildMemberItem item = obj.GetComponent<GuildMemberItem>();

            item.Init(d, ui);

            member_items[d.iduser] = item;

            // True only for a new row whose face texture is still empty, which makes the caller
            // trigger one LoadIcons pass.
            return (item.texFace.mainTexture == null);
        }
    }

    // request
    // return need load icon?
    private bool addRequest(GuildMember d)
    {
        // Unlike addMember, an existing request row is left untouched.
        if (request_items.ContainsKey(d.iduser))
        {
            return false;
        }
        else
        {
            GameObject obj =  ui.NGUIAddChild(
                pageRequest.grid.gameObject,
                BaseAsset.LoadAsset(ui.basebundle, "request_member") as GameObject);
            GuildRequestItem item = obj.GetComponent<GuildRequestItem>();

            item.Init(d, ui);
            
            request_items[d.iduser] = item;

            return (item.texFace.mainTexture == null);
        }
    }

    /// <summary>
    /// Retries the texture load on every row of all three lists; each item skips rows that already
    /// have a texture.
    /// </summary>
    public void LoadIcons()
    {
        foreach (GuildMemberItem item in member_items.Values)
        {
            item.LoadIcon(ui);
        }

        foreach (GuildMessageItem item in message_items.Values)
        {
            item.LoadIcon(ui);
        }

        foreach (GuildRequestItem item in request_items.Values)
        {
            item.LoadIcon(ui);
        }
    }
	
    // message
	public bool addMessage(GuildMessage d, bool bRepostion)
    {
        // Duplicate message ids are ignored.
        if (message_items.ContainsKey(d.id))
        {
            return false;
        }
        else
        {
            // The scrollbar value is saved first so a reposition does not jump the chat view when
            // a message arrives.
            float tempval = sbChat.value;

            GameObject obj =  ui.NGUIAddChild(
                tblMessage.gameObject,
                BaseAsset.LoadAsset(ui.basebundle, d.iduser == 0 ? "msg_bar_system" : "msg_bar") as GameObject);
            GuildMessageItem item = obj.GetComponent<GuildMessageItem>();

            item.Init(d, ui);
            
            message_items[d.id] = item;

            if (bRepostion)
            {
                tblMessage.Reposition();
                pageMessage.scrollView.UpdateScrollbars();
                sbChat.value = tempval;
            }

            // The texIcon null check covers prefabs without an icon texture, which never ask for
            // loading.
            return (item.texIcon != null &&item.texIcon.mainTexture == null);
        }
    }

    // system
    public void PageMessage()
    {
        pageMember.Deactive();
        pageDonate.Deactive();
        pageRequest.Deactive();

        pageMessage.Active();

        bool bLoadIcon = false;

        // On the first fill (no rows yet) the scrollbar is forced to 1 and UpdateScrollbars is
        // skipped; otherwise the old position is kept.
        float tempval = sbChat.value;
        bool bSetVal = false;

        if (message_items.Count == 0)
        {
            bSetVal = true;
            tempval = 1f;
        }
        
        // add
		foreach(GuildMessage d in guild.messages.Values)
        {
            // Rows are added without repositioning, and the single Reposition after the loop lays
            // them all out at once.
            if (this.addMessage(d, false))
            {
                bLoadIcon = true;
            }
		}
        
        // action
        tblMessage.Reposition();

        if (!bSetVal)
        {
            pageMessage.scrollView.UpdateScrollbars();
        }

        sbChat.value = tempval;

        if (bLoadIcon)
        {
            this.ui.LoadIcons();
        }
    }

    // member
    public void PageMember()
    {
        // Asks the server for member changes, passing the stored member_time, then builds the rows
        // at once from the members already held.
        center.GuildCommand sbody = new center.GuildCommand();
        sbody.time = Global.character_.guild.member_time;

        this.ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.MEMBERS, sbody);

        pageMessage.Deactive();
        pageDonate.Deactive();
        pageRequest.Deactive();

        pageMember.Active();

        this.InitMembers();
    }

    public void InitMembers()
    {
        // remove no members
        List<GuildMemberItem> removeitems = new List<GuildMemberItem>();

        // Rows to remove are gathered first and removed in a second loop, because removing from a
        // Dictionary while enumerating it throws InvalidOperationException.
        foreach (GuildMemberItem item in member_items.Values)
        {
            if (guild.members.ContainsKey(item.data.iduser) ==
                false)
            {
                removeitems.Add(item);
            }
        }

        foreach (GuildMemberItem item in removeitems)
        {
            UnityEngine.Object.DestroyImmediate(item.gameObject);
            member_items.Remove(item.data.iduser);
        }

        // add members
        bool bLoadIcon = false;

        foreach (GuildMember d in guild.members.Values)
        {
            if (this.addMember(d))
            {
                bLoadIcon = true;
            }
        }

        // action
        pageMember.Reposition();

        if (bLoadIcon)
        {
            this.ui.LoadIcons();
        }
    }

    // donate
    public void PageDonate()
    {
        pageMessage.Deactive();
        pageMember.Deactive();
        pageRequest.Deactive();

        pageDonate.Active();
    }

    // request
    public void PageRequest()
    {
        // Same pattern as PageMember, using request_time and the REQUESTS command.
        center.GuildCommand sbody = new center.GuildCommand();
        sbody.time = Global.character_.guild.request_time;

        this.ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.REQUESTS, sbody);

        pageMessage.Deactive();
        pageMember.Deactive();
        pageDonate.Deactive();

        pageRequest.Active();

        this.InitRequests();
    }

    public void InitRequests()
    {
        // remove no members
        List<GuildRequestItem> removeitems = new List<GuildRequestItem>();

        foreach (GuildRequestItem item in request_items.Values)
        {
            if (guild.requests.ContainsKey(item.data.iduser) ==
                false)
            {
                removeitems.Add(item);
            }
        }

        foreach (GuildRequestItem item in removeitems)
        {
            UnityEngine.Object.DestroyImmediate(item.gameObject);
            request_items.Remove(item.data.iduser);
        }

        // add requests
        bool bLoadIcon = false;

        foreach (GuildMember d in guild.requests.Values)
        {
            if (this.addRequest(d))
            {
                bLoadIcon = true;
            }
        }

        // action
        pageRequest.Reposition();

        if (bLoadIcon)
        {
            this.ui.LoadIcons();
        }
    }

    // manager
    public void Manager()
    {
        ui.ctrl.option_ctrl.Init(guild, ui);
    }

    // request success
    public void RequestAgree(center.GuildMember d)
    {
        // Unknown user ids are ignored. The agreed user must already be in
        // Global.character_.guild.members, since that dictionary indexer throws
        // KeyNotFoundException for a missing key.
        if (request_items.ContainsKey(d.iduser))
        {
            UnityEngine.Object.DestroyImmediate(request_items[d.iduser].gameObject);
            request_items.Remove(d.iduser);

            // refresh
            pageRequest.Reposition();

            addMember(Global.character_.guild.members[d.iduser]);
            pageMember.Reposition();
        }
    }

    // request cancel
    public void RequestRefuse(center.GuildMember d)
    {
        if (request_items.ContainsKey(d.iduser))
        {
            UnityEngine.Object.DestroyImmediate(request_items[d.iduser].gameObject);
            request_items.Remove(d.iduser);

            // refresh
            pageRequest.Reposition();
        }
    }

    // action
	public void Sign()
    {
        center.GuildCommand sbody = new center.GuildCommand();
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.SIGN, sbody);
    }

    public void Donate()
    {
        // Consume type 2 with a count of 200000; _DonateOK receives what the prompt settled on.
        BaseUI.ConsumeTip(
            (byte)2,
            0,
            200000,
            this._DonateOK,
            1618,
            null);
    }

    /// <summary>
    /// The three paid callbacks share one shape: nothing happens on cancel, otherwise the prompt's
    /// type, param0 and count are forwarded in the command.
    /// </summary>
    private void _DonateOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            center.GuildCommand sbody = new center.GuildCommand();
            sbody.consume_type = consumeType;
            sbody.consume_param0 = consumeParam0;
            sbody.consume_param1 = consumeCount;

            ui.cs_guild_command_0x1B2(
                center.GuildCommand.COMMAND.DONATE,
                sbody);
        }
    }

    public void Build()
    {
        // Build and Material both ask for consume type 1 with a count of 500, differing only in
        // the prompt text and the command sent.
        BaseUI.ConsumeTip(
            (byte)1,
            0,
            500,
            this._BuildOK,
            1619,
            null);
    }

    private void _BuildOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            center.GuildCommand sbody = new center.GuildCommand();
            sbody.consume_type = consumeType;
            sbody.consume_param0 = consumeParam0;
            sbody.consume_param1 = consumeCount;

            ui.cs_guild_command_0x1B2(
                center.GuildCommand.COMMAND.BUILD,
                sbody);
        }
    }

    public void Material()
    {
        BaseUI.ConsumeTip(
            (byte)1,
            0,
            500,
            this._MaterialOK,
            1620,
            null);
    }

    private void _MaterialOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            center.GuildCommand sbody = new center.GuildCommand();
            sbody.consume_type = consumeType;
            sbody.consume_param0 = consumeParam0;
            sbody.consume_param1 = consumeCount;

            ui.cs_guild_command_0x1B2(
                center.GuildCommand.COMMAND.MATERIAL,
                sbody);
        }
    }

    public void Message()
    {
        inputChat.value = string.Empty;
        objChat.SetActive(true);
    }

    // 设置留言留言
    private void MessageOK(object arg)
    {
        // Empty text is dropped without sending; the message carries the sender's character id.
        String msg = arg as String;

        if (msg.Length == 0)
        {
            return;
        }

        center.GuildCommand sbody = new center.GuildCommand();
        center.GuildMessage message = new center.GuildMessage();

        message.msg = msg;
        message.iduser = Global.character_.id;
        sbody.msgs.Add(message);
        ui.cs_guild_command_0x1B2(
            center.GuildCommand.COMMAND.MSG, sbody);
    }

    /// <summary>
    /// Sends the typed text and hides the chat box that Message opened with a cleared input.
    /// </summary>
    public void Chat()
    {
        MessageOK(inputChat.value);
        objChat.SetActive(false);
    }

    public void WantChat()
    {
    }
}
