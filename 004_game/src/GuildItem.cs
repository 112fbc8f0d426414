/*
 * Shows one guild row in the join and request lists and sends that guild's join request or cancel.
 * Init fills the labels and shows exactly one of four action objects, chosen by priority. Request
 * and Cancel send a guild command that holds only this guild's id through the active GuildUI.
 */
using Database;
using UnityEngine;

public class GuildItem : BaseItem 
{
    // data
    public Guild data;

    // UI
    public UILabel lblName;
    public UISprite sprBadge;
    public UISprite sprBadgeFrame;
    public UILabel lblTag;
    public UILabel lblDesc;
    public UILabel lblCount;
    public UILabel lblRequire;

    public GameObject objRequest;
    public GameObject objRequire;
    public GameObject objApprove;
    public GameObject objCancel;

    public void Init(Guild _data)
    {
        this.data = _data;

        // ui
        lblName.text = data.name;
        lblDesc.text = data.desc;
        sprBadge.spriteName = data.badge_name;
        sprBadgeFrame.spriteName = data.badge_frame_name;
        lblTag.text = data.tag_name;
        lblRequire.text = "Lv." + data.require_level.ToString();

        // The member cap comes from the guild_level template for the guild's level; a guild at 12
        // of 30 shows "12/30".
        Database._guild_level level = Global.getTemplate("guild_level", (data as Guild).level) as _guild_level;
        lblCount.text = data.member_count + "/" + level.member_limit;

        // All four actions are hidden first, so the chain below leaves exactly one visible even
        // when the row is reused by RequestSuccess.
        objRequest.SetActive(false);
        objRequire.SetActive(false);
        objCancel.SetActive(false);
        objApprove.SetActive(false);

        // Priority: a pending request (request_time > 0) shows Cancel, even when the player's
        // level is too low; next a level below require_level shows the requirement; then
        // auto-approve or plain request.
        if (data.request_time > 0)
        {
            objCancel.SetActive(true);
        }
        else if (Global.character_.level < data.require_level)
        {
            objRequire.SetActive(true);
        }
        else if (data.auto_approve == true)
        {
            objApprove.SetActive(true);
        }
        else
        {
            objRequest.SetActive(true);
        }
    }

    // request
    public void Request()
    {
        center.GuildCommand sbody = new center.GuildCommand();
        sbody.guild = new center.Guild();

        sbody.guild.id = data.id;

        UIManager.getUI<GuildUI>().cs_guild_command_0x1B2(
            center.GuildCommand.COMMAND.REQUEST,
            sbody);
    }

    // cancel
    public void Cancel()
    {
        center.GuildCommand sbody = new center.GuildCommand();
        sbody.guild = new center.Guild();

        sbody.guild.id = data.id;

        UIManager.getUI<GuildUI>().cs_guild_command_0x1B2(
            center.GuildCommand.COMMAND.CANCEL,
            sbody);
    }
}
