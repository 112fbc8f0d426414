/*
 * Shows one guild join request and answers it. Init fills the name, level and face, and the time
 * since the applicant's last login; LoadIcon fills the face only if none is set yet. Agree and
 * Refuse each send one member carrying only the applicant's iduser. They reach the GuildUI through
 * UIManager rather than a stored reference.
 */
using UnityEngine;
using Database;

public class GuildRequestItem : BaseItem
{
    public GuildMember data;

    public UILabel lblName;
    public UILabel lblLogin;
    public UITexture texFace;
    public UILabel lblLevel;

    public void Init(GuildMember _data, BaseUI ui)
    {
        data = _data;

        lblName.text = data.name;
        // The login age is the current time minus login_time, in seconds.
        lblLogin.text = TimeUtil.getTimeBefore((int)(TimeUtil.Now - data.login_time));
        texFace.mainTexture = ui.LoadTexture(data.card.icon);
        lblLevel.text = "Lv." + data.level;
    }

    public void LoadIcon(BaseUI ui)
    {
        if (texFace.mainTexture == null)
        {
            texFace.mainTexture = ui.LoadTexture(data.card.icon);
        }
    }

    public void Agree()
    {
        center.GuildCommand cmd = new center.GuildCommand();
        center.GuildMember m = new center.GuildMember();
        m.iduser = data.iduser;
        cmd.members.Add(m);
        UIManager.getUI<GuildUI>().cs_guild_command_0x1B2(center.GuildCommand.COMMAND.APP_AGREE, cmd);
    }

    public void Refuse()
    {
        center.GuildCommand cmd = new center.GuildCommand();
        center.GuildMember m = new center.GuildMember();
        m.iduser = data.iduser;
        cmd.members.Add(m);
        UIManager.getUI<GuildUI>().cs_guild_command_0x1B2(center.GuildCommand.COMMAND.APP_REFUSE, cmd);
    }
}
