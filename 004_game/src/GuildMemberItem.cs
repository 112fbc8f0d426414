/*
 * Shows one row of the guild member list, with name, last-login age, level, contribution, role and
 * face icon, and opens the member detail panel. LoadIcon retries the face texture only while it is
 * still empty.
 */
using Database;
using UnityEngine;

public class GuildMemberItem : BaseItem 
{
    private GuildUI ui;

    // data
    public GuildMember data;

    // UI
    public UILabel lblName;
    public UILabel lblLogin;
    public UITexture texFace;
    public UILabel lblLevel;
    public UILabel lblTotalContribution;
    public UILabel lblClassType;
    public UISprite sprClassType;

    public void Init(GuildMember _data, GuildUI _ui)
    {
        ui = _ui;
        this.data = _data;
        this.InitInfo();
    }

    public void InitInfo()
    {
        lblName.text = data.name;
        // The label shows the time since login_time, computed as TimeUtil.Now minus login_time and
        // cast to int.
        lblLogin.text = TimeUtil.getTimeBefore((int)(TimeUtil.Now - data.login_time));
        texFace.mainTexture = ui.LoadTexture(data.card.icon);
        lblLevel.text = "Lv." + data.level;
        lblTotalContribution.text = data.total_contribution.ToString();
        lblClassType.text = data.class_type_name;
        // The role sprite name joins a prefix and class_type, for example class_type 2 gives
        // "member_icon2".
        sprClassType.spriteName = "member_icon" + data.class_type;
    }

    public void LoadIcon(BaseUI ui)
    {
        if (texFace.mainTexture == null)
        {
            texFace.mainTexture = ui.LoadTexture(data.card.icon);
        }
    }

    public void Detail()
    {
        ui.ctrl.member_ctrl.Init(ui, data);
        ui.LoadPortrait(data.card.portrait);
    }
}
