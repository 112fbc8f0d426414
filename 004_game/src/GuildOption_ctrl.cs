/*
 * Shows a guild's settings panel and turns each user edit into a guild command sent through the
 * GuildUI. Init caches the guild and UI and fills every widget from the guild; it must run before
 * any handler, since all handlers read those two fields. Some edits go straight to
 * cs_guild_command_0x1B2. Others first pass through a gold-cost prompt, a text editor or a
 * selection list, whose callbacks send the command. Quitting needs two confirmations, and the
 * command finally sent is DISSOLVE for the chief and QUIT for anyone else.
 */
using UnityEngine;
using Database;

public class GuildOption_ctrl : Base_ctrl {
    private GuildUI ui;
    private Guild guild;

    public UISprite sprBadge;
    public UISprite sprBadgeFrame;
    public UILabel lblName;
    public UILabel lblRequireLevel;
    public UIInput inputRequireLevel;
    public UIToggle toggleApprove;
    public UILabel lblCount;
    public UILabel lblDesc;
    public UILabel lblNotice;
    public UILabel lblTag;

    public UILabel lblQuit;

    public GameObject objCover;
    public GameObject objQuit;
    public GameObject objShow;

    public void Init(Guild _guild, GuildUI _ui) {
        ui = _ui;
        guild = _guild;

        sprBadge.spriteName = guild.badge_name;
        sprBadgeFrame.spriteName = guild.badge_frame_name;
        lblName.text = guild.name;
        // The guild_level template for the guild's current level supplies member_limit, so the
        // count reads like 12/30 for a guild with 12 members and a limit of 30.
        _guild_level level = Global.getTemplate("guild_level", guild.level) as _guild_level;
        // The same string seeds both the label and the editable input, which RequireLevel later
        // compares against the stored level.
        lblRequireLevel.text = inputRequireLevel.value = guild.require_level.ToString();
        toggleApprove.value = guild.auto_approve;
        lblCount.text = guild.member_count + "/" + level.member_limit;
        lblDesc.text = guild.desc;
        lblNotice.text = guild.notice;
        lblTag.text = guild.tag_name;
        // The quit button text depends on whether the local player is chief.
        lblQuit.text = Global.getText((uint)(guild.me.isChief ? 1640 : 1639));

        // Exactly one of the cover and the show object is active, chosen by the player's isOffical
        // flag.
        objCover.SetActive(!guild.me.isOffical);
        objShow.SetActive(guild.me.isOffical);

        Visible();
    }

    public void Name() {
        // Asks the player to confirm one guild_name cost; the rename editor opens only when the
        // player accepts.
        BaseUI.ConsumeTipGold("guild_name", 1, _NameOK, 1609);
    }

    void _NameOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg) {
        if (bOK) {
            // The consume type and count are passed on so the editor can send them along with the
            // rename.
            ui.ctrl.InitName(ui, guild.name, consumeType, consumeCount);
        }
    }

    public void Badge() {
        BaseUI.ConsumeTipGold("guild_badge", 1, _BadgeOK, 1610);
    }

    void _BadgeOK(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg) {
        if (bOK) {
            ui.ctrl.badge_ctrl.Init(ui, guild.badge, guild.badge_frame, consumeType, consumeCount);
        }
    }

    public void RequireLevelChange() {
        uint level = guild.require_level;
        // TryParse overwrites the preset value, and text that is empty, negative or not a number
        // yields 0.
        uint.TryParse(inputRequireLevel.value, out level);
        // Values above 100 are cut to 100 and written back, so the input never shows a higher
        // level.
        if (level > 100) {
            level = 100;
            inputRequireLevel.value = level.ToString();
        } else if (level < 0) {
            level = 0;
            inputRequireLevel.value = level.ToString();
        }
    }

    public void RequireLevel() {
        uint level = guild.require_level;
        uint.TryParse(inputRequireLevel.value, out level);
        // Nothing is sent when the level is unchanged, which keeps Close from sending a command
        // every time the panel hides.
        if (level == guild.require_level) {
            return;
        }

        center.GuildCommand data = new center.GuildCommand();
        data.guild = new center.Guild();
        data.guild.require_level = level;
        // SETTING carries both fields, so the current auto_approve is resent unchanged along with
        // the new level.
        data.guild.auto_approve = guild.auto_approve;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.SETTING, data);
    }

    public void Approve() {
        center.GuildCommand data = new center.GuildCommand();
        data.guild = new center.Guild();
        uint level = guild.require_level;
        uint.TryParse(inputRequireLevel.value, out level);
        data.guild.require_level = level;
        // Flips auto-approve and sends it with whatever level is in the input, so an uncommitted
        // level edit is sent along with it.
        data.guild.auto_approve = !guild.auto_approve;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.SETTING, data);
    }

    public void TagSelect() {
        center.GuildCommand data = new center.GuildCommand();
        data.guild = new center.Guild();
        data.guild.tag = 1;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.TAG, data);
    }

    public void DescEdit() {
        ui.ctrl.OpenText(Global.getText(1622), guild.desc, DescEditOK);
    }

    void DescEditOK(object arg) {
        string text = arg as string;
        // An unchanged text sends nothing; otherwise the label is updated at once, before the
        // server answers.
        if (guild.desc == text) {
            return;
        }
        lblDesc.text = text;
        center.GuildCommand data = new center.GuildCommand();
        data.guild = new center.Guild();
        data.guild.desc = text;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.DESC, data);
    }

    public void NoticeEdit() {
        ui.ctrl.OpenText(Global.getText(1623), guild.notice, NoticeEditOK);
    }

    void NoticeEditOK(object arg) {
        string text = arg as string;
        if (guild.notice == text) {
            return;
        }
        lblNotice.text = text;
        center.GuildCommand data = new center.GuildCommand();
        data.guild = new center.Guild();
        data.guild.notice = text;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.NOTICE, data);
    }

    public void QuitGuild() {
        // The chief goes through the dismiss confirmations and anyone else through the quit ones;
        // each path asks twice before anything is sent.
        if (guild.me.isChief) {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1646), DismissGuildOK);
        } else {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1647), QuitGuildOK);
        }
    }

    void QuitGuildOK(bool bOK, object arg) {
        if (bOK) {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1624), QuitGuildOK2);
        }
    }

    void QuitGuildOK2(bool bOK, object arg) {
        if (bOK) {
            center.GuildCommand cmd = new center.GuildCommand();
            // The command is chosen again from isChief at send time and carries no guild data.
            ui.cs_guild_command_0x1B2(guild.me.isChief ? center.GuildCommand.COMMAND.DISSOLVE : center.GuildCommand.COMMAND.QUIT, cmd);
        }
    }

    void DismissGuildOK(bool bOK, object arg) {
        if (bOK) {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1641), DismissGuildOK2);
        }
    }

    void DismissGuildOK2(bool bOK, object arg) {
        if (bOK) {
            center.GuildCommand cmd = new center.GuildCommand();
            ui.cs_guild_command_0x1B2(guild.me.isChief ? center.GuildCommand.COMMAND.DISSOLVE : center.GuildCommand.COMMAND.QUIT, cmd);
        }
    }

    public void Close() {
        // Hiding commits any pending require-level edit, because RequireLevel sends only when the
        // value changed.
        Hide();
        RequireLevel();
    }

    public void Tag() {
        // Opens the shared selection list with the current tag preselected; the chosen id comes
        // back to the object overload of TagSelect.
        ui.ctrl.selection_ctrl.Init(ui, "tag", Guild.tag_names, TagSelect, guild.tag);
    }

    void TagSelect(object arg) {
        // The selection list passes its uint id boxed, so this unboxing cast matches; picking the
        // current tag again sends nothing.
        uint tag = (uint)arg;
        if (tag == guild.tag) {
            return;
        }

        center.GuildCommand data = new center.GuildCommand();
        data.guild = new center.Guild();
        data.guild.tag = tag;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.TAG, data);
    }
}
