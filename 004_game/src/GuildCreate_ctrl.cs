/*
 * Runs the guild join-or-create panel, which keeps two lists of guild rows: guilds found by search
 * and guilds the player has asked to join. Init fills both lists, sets badge and tag defaults and
 * shows the join view. Searching sends packet 0x1B0 and rebuilds the found list from the reply.
 * When a request succeeds, its row moves from the found list to the request list. Creating a guild
 * checks the name, has BaseUI confirm the cost, and then sends a CREATE guild command built from
 * the form fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Database;
using UnityEngine;

public class GuildCreate_ctrl : Base_ctrl
{
    private GuildUI ui;

    /// <summary>
    /// Badge, frame and tag ids start at 1; SetBadge and TagSelect overwrite them, and _CreateOK
    /// sends them.
    /// </summary>
    private uint badge = 1;
    private uint badge_frame = 1;
    private uint tagid = 1;

    /// <summary>
    /// Rows are keyed by guild id, so each id shows at most one row per list; _InitGuilds refills
    /// these dictionaries.
    /// </summary>
    private Dictionary<uint, GuildItem> guild_items = new Dictionary<uint, GuildItem>();
    private Dictionary<uint, GuildItem> request_items = new Dictionary<uint, GuildItem>();
    
    // UI
    public UILabel lblName;
    public UIInput inputName;
    public UISprite sprBadgeFrame;
    public UISprite sprBadge;
    public UILabel lblRequireLevel;
    public UIInput inputRequireLevel;
    public UILabel lblTag;
    public UIToggle toggleApprove;

    public GameObject objJoin;
    public GameObject objCreate;

    public ScrollPage_ctrl pageGuild;
    public ScrollPage_ctrl pageRequest;

    public UILabel lblSearchName;
    public UIInput inputSearchName;

    public UILabel lblRequestCount;

    // Create
    public void Init(GuildUI _ui, List<Guild> guilds, List<Guild> requests)
    {
        ui = _ui;

        // basic
        this.SetBadge(1, 1);

        lblTag.text = Guild.tagName(tagid);

        // init
        HideCreate();
        this._InitGuilds(guilds, guild_items, pageGuild);
        this._InitGuilds(requests, request_items, pageRequest);

        // The label shows the number of requests over a fixed 5, for example "3/5".
        lblRequestCount.text = request_items.Count.ToString() + "/5";

        // show
        this.Visible();
    }

    /// <summary>
    /// Shared rebuild for both lists. Every old row object is destroyed before the new data is
    /// read, so calling this twice never leaves stale rows. Each guild then gets a new
    /// "request_bar" row under the page's grid, filled by GuildItem.Init. An empty list leaves an
    /// empty page that is still repositioned.
    /// </summary>
    private void _InitGuilds(List<Guild> guilds, Dictionary<uint, GuildItem> items, ScrollPage_ctrl page)
    {
        // clear old
        foreach (GuildItem item in items.Values)
        {
            UnityEngine.Object.DestroyImmediate(item.gameObject);
        }
        items.Clear();

        // add new
        for (int i = 0; i < guilds.Count; ++i)
        {
            GameObject obj = ui.NGUIAddChild(
                page.grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "request_bar") as GameObject);
            GuildItem item = obj.GetComponent<GuildItem>();

            item.Init(guilds[i]);

            items[guilds[i].id] = item;
        }

        page.Reposition();
    }

    public void Create()
    {
        // Characters below level 30 get an inform box instead, and the create form stays hidden.
        if (Global.character_.level < 30)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1629), null);
            return;
        }

        objCreate.SetActive(true);
        objJoin.SetActive(false);
    }

    public void HideCreate()
    {
        objCreate.SetActive(false);
        objJoin.SetActive(true);
    }

    /// <summary>
    /// Opens the badge picker with the current badge and frame and hides this panel. SetBadge ends
    /// by calling Visible, which undoes this Hide once a badge is set.
    /// </summary>
    public void Badge()
    {
        ui.ctrl.badge_ctrl.Init(ui, badge, badge_frame, 0, 0);
        this.Hide();
    }

    private bool CheckCreate()
    {
        // Only an empty name is rejected here; CreateByGold and CreateByMoney both stop before any
        // cost prompt when this returns false.
        if (inputName.value.Length == 0)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(80), null);
            return false;
        }

        return true;
    }

    public void CreateByGold()
    {
        if (CheckCreate() == false)
            return;

        BaseUI.ConsumeTipGold("guild_create", 1, this._CreateOK, 1608, null);
    }

    public void CreateByMoney()
    {
        if (CheckCreate() == false)
            return;

        BaseUI.ConsumeTip("money", 0, 1000000, this._CreateOK, 1608, null);
    }

    /// <summary>
    /// Callback from the BaseUI consume prompt. It does nothing unless the player confirmed. The
    /// prompt's chosen consume type and count go into the command next to the form values.
    /// require_level is set only when the input parses as a uint, so text such as "abc" leaves the
    /// field at the command object's default.
    /// </summary>
    private void _CreateOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            center.GuildCommand command = new center.GuildCommand();
            command.guild = new center.Guild();
            command.guild.name = inputName.value;
            command.guild.badge = badge;
            command.guild.badge_frame = badge_frame;
            UInt32 reqlv = 0;
            if (UInt32.TryParse(inputRequireLevel.value, out reqlv))
            {
                command.guild.require_level = reqlv;
            }
            command.guild.auto_approve = toggleApprove.value;
            command.guild.tag = tagid;

            command.consume_type = consumeType;
            command.consume_param1 = consumeCount;

            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.CREATE, command);
        }
    }

    public void GuildList()
    {
        pageGuild.Active();
        pageRequest.Deactive();
    }

    public void RequestList()
    {
        pageGuild.Deactive();
        pageRequest.Active();
    }

    /// <summary>
    /// The ids of every guild already shown go into the request, together with the search text.
    /// SearchGuilds passes the typed name, and RefreshGuilds passes an empty string.
    /// </summary>
    private void cs_guildlist_0x1B0(string find_name)
    {
        game.net.data.CtoS.CSGuildList_0x1B0 sbody = new game.net.data.CtoS.CSGuildList_0x1B0();

        foreach (GuildItem item in guild_items.Values)
        {
            sbody.guild_ids.Add(item.data.id);
        }
        
        sbody.find_name = find_name;

        Global.m_client.Send<game.net.data.CtoS.CSGuildList_0x1B0>(
            (ushort)0x1B0, 
            sbody, 
            this.sc_guildlist_0x1B0
            );
    }

    /// <summary>
    /// Reply handler. A null packet or a result other than 1 leaves the list as it is. On success
    /// the payload is protobuf-decoded into center.Guilds and converted to Database.Guild. The
    /// result replaces ui.guilds_request and the found list is rebuilt from it.
    /// </summary>
    void sc_guildlist_0x1B0(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        game.net.data.StoC.SCGuildList_0x1B0 pkt = pktObj as game.net.data.StoC.SCGuildList_0x1B0;

        if (pkt.result == 1)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream(pkt.data);
            center.Guilds guilds = JSProtoBuf.Serializer.Deserialize<center.Guilds>(stream);
            
            ui.guilds_request = new List<Database.Guild>();

            foreach (center.Guild g in guilds.guilds)
            {
                Database.Guild d = new Database.Guild(g);

                ui.guilds_request.Add(d);
            }

            _InitGuilds(ui.guilds_request, guild_items, pageGuild);
        }
    }

    public void SearchGuilds()
    {
        cs_guildlist_0x1B0(inputSearchName.value);
    }

    public void RefreshGuilds()
    {
        cs_guildlist_0x1B0(string.Empty);
    }

    /// <summary>
    /// Only acts when the guild is in the found list. The existing row object is moved rather than
    /// recreated: it is re-initialised with the new guild data, reparented to the request grid and
    /// dropped from guild_items. Both pages are then repositioned to close the gap.
    /// </summary>
    public void RequestSuccess(center.Guild d)
    {
        if (guild_items.ContainsKey(d.id))
        {
            request_items[d.id] = guild_items[d.id];
            request_items[d.id].Init(new Guild(d));
            request_items[d.id].transform.parent = pageRequest.grid.transform;

            // remove
            guild_items.Remove(d.id);

            // reposition
            pageGuild.Reposition();
            pageRequest.Reposition();

            // visibile
            lblRequestCount.text = request_items.Count.ToString() + "/5";
        }
    }

    /// <summary>
    /// Destroys the request row and updates the count label; ids not in the request list are
    /// ignored.
    /// </summary>
    public void RequestCancel(center.Guild d)
    {
        if (request_items.ContainsKey(d.id))
        {
            UnityEngine.Object.DestroyImmediate(request_items[d.id].gameObject);
            request_items.Remove(d.id);

            // reposition
            pageRequest.Reposition();

            // visibile
            lblRequestCount.text = request_items.Count.ToString() + "/5";
        }
    }

    public void SetBadge(uint _badge, uint _badge_frame)
    {
        this.badge = _badge;
        this.badge_frame = _badge_frame;

        // ui
        sprBadge.spriteName = Guild.badgeName(badge);
        sprBadgeFrame.spriteName = Guild.badgeFrameName(badge_frame);

        // show
        this.Visible();
    }

    public void Tag()
    {
        // The current tagid is passed as the preselected entry; TagSelect receives the choice.
        ui.ctrl.selection_ctrl.Init(ui,
            "tag",
            Guild.tag_names,
            this.TagSelect,
            tagid);
    }

    private void TagSelect(object arg)
    {
        // Unboxing requires the boxed argument to be exactly a uint, or the cast throws.
        this.tagid = (uint)arg;
        lblTag.text = Guild.tagName(tagid);
    }

    /// <summary>
    /// Clamps the typed level to at most 100 and writes it back: "150" becomes 100. Unparsable text
    /// makes TryParse return 0, but the input is left as typed.
    /// </summary>
    public void RequireLevelChange()
    {
        UInt32 reqlv = 0;

        UInt32.TryParse(inputRequireLevel.value, out reqlv);

        if (reqlv > 100)
        {
            reqlv = 100;
            inputRequireLevel.value = reqlv.ToString();
        }
        else if (reqlv < 0)
        {
            reqlv = 0;
            inputRequireLevel.value = reqlv.ToString();
        }
    }
}
