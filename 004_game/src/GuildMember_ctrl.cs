/*
 * Detail panel for one guild member, which also runs promote and dismiss. InitInfo fills the stats
 * and decides which management buttons the viewer's own rank allows. Promote leads through a role
 * picker, then a confirm box, then an ADJUST command. Dismiss leads through a confirm box to a
 * REMOVE command that holds only the user id.
 */
using Database;
using UnityEngine;

public class GuildMember_ctrl : Base_ctrl
{
    private GuildUI ui;

    private GuildMember data;

    // UI
    public UILabel lblName;
    public UILabel lblLevel;
    public UILabel lblLogin;
    public UILabel lblTotalContribution;
    public UILabel lblAchievementPoint;
    public UILabel lblCollectionCard;
    public UILabel lblCollectionPoint;
    public UILabel lblIntro;
    public UITexture texPortrait;
    public GameObject objPromote;
    public GameObject objDismiss;

    public void Init(GuildUI _ui, GuildMember _data)
    {
        ui = _ui;
        this.data = _data;
        this.InitInfo();
    }

    public void InitInfo()
    {
        lblName.text = data.name;
        lblLevel.text = "Lv." + data.level.ToString();
        lblLogin.text = TimeUtil.getTimeBefore((int)(TimeUtil.Now - data.login_time));
        lblTotalContribution.text = data.total_contribution.ToString();
        lblAchievementPoint.text = data.achievement_point.ToString();    
        lblCollectionCard.text = data.collection_card_count.ToString();
        lblCollectionPoint.text = data.collection_point.ToString();
        lblIntro.text = data.intro;
        texPortrait.mainTexture = ui.LoadTexture(data.card.portrait);
      
        // me is leader ?
        bool bPromote = false;
        bool bDismiss = false;

        // The first branch wins: a viewer with class_type 2 may only dismiss plain members.
        // Otherwise a chief may promote and dismiss anyone who is not a chief.
        if (Global.character_.guild.me.class_type == 2 && // leader
            data.isMember)
        {
            bDismiss = true;
        }
        else if (Global.character_.guild.me.isChief && // chief
            !data.isChief)
        {
            bPromote = true;
            bDismiss = true;
        }

        objPromote.SetActive(bPromote);
        objDismiss.SetActive(bDismiss);
    }
    
    public void LoadPortrait()
    {
        texPortrait.mainTexture = ui.LoadTexture(data.card.portrait);
        this.Visible();
    }

    public void Promote()
    {
        // Opens the role picker with the member's current class_type preselected.
        ui.ctrl.selection_ctrl.Init(ui, 
            "promote",
            Guild.promote_names,
            PromoteSelect,
            this.data.class_type);
    }

    private void PromoteSelect(object arg)
    {
        uint result = (uint)arg;
        
        // Choosing the current role does nothing. Any other choice opens a confirm box whose
        // argument carries the chosen class_type to _PromoteSelectOK.
        if (result == data.class_type)
            return;

        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice,
            Global.formatText(1627, data.name, GuildMember.classTypeName(result)),
            _PromoteSelectOK, result);
    }

    private void _PromoteSelectOK(bool bOK, object arg)
    {
        if (bOK)
        {
            // Arrives boxed from PromoteSelect as a uint, so the unboxing cast matches.
            uint result = (uint)arg;

            center.GuildCommand sbody = new center.GuildCommand();
            center.GuildMember member = new center.GuildMember();
            member.iduser = data.iduser;
            member.class_type = result; 
            sbody.members.Add(member);

            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.ADJUST, sbody);
        }
    }

    public void Dismiss()
    {
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice,
            Global.formatText(1611, data.name),
            _DismissOK, null);
    }

    private void _DismissOK(bool bOK, object arg)
    {
        if (bOK)
        {
            center.GuildCommand sbody = new center.GuildCommand();
            center.GuildMember member = new center.GuildMember();
            member.iduser = data.iduser;
            sbody.members.Add(member);

            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.REMOVE, sbody);
        }
    }
}
