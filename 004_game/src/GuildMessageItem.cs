using System;
using Database;
using UnityEngine;

/// <summary>
/// Shows one guild message row, with text, and where the prefab has them, sender name, age and
/// icon. The row with id 0 is the pinned top entry: its Update watches its screen position and,
/// once it scrolls low enough, sends one MSG_MORE command to fetch older messages.
/// </summary>
public class GuildMessageItem : BaseItem 
{
    // data
    public GuildMessage data;

    // UI
    public UILabel lblName;
    public UILabel lblMessage;
    public UILabel lblTime;
    public UITexture texIcon;

    /// <summary>
    /// Kept out of Unity serialization so every row starts false. Once set, the row never sends
    /// another MSG_MORE request.
    /// </summary>
    [System.NonSerialized]
    public bool bLoadingMessage = false;

    public void Init(GuildMessage _data, BaseUI ui)
    {
        this.data = _data;

        this.lblMessage.text = data.msg;
        
        // System bar prefabs may lack the name, time or icon widgets, so each is null-checked.
        if (lblName != null)
        {
            this.lblName.text = data.name;
        }

        if (lblTime != null)
        {
            this.lblTime.text = TimeUtil.getTimeBefore((int)(TimeUtil.Now - data.time));
        }
       
        if (texIcon != null && data.card != null)
        {
            texIcon.mainTexture = ui.LoadTexture(data.card.icon);
        }
    }

    public void LoadIcon(BaseUI ui)
    {
        if (texIcon != null &&
            texIcon.mainTexture == null &&
            data.card != null)
        {
            texIcon.mainTexture = ui.LoadTexture(data.card.icon);
        }
    }
 
    protected void Update()
    {
        if (this.CheckRefresh() == false)
            return;

        // Only the pinned row (id 0) fetches, once, and only while the guild may still have older
        // messages.
        if (data.id == 0 && bLoadingMessage == false && Global.character_.guild.msg_nomore == false)
        {
            // A world y below 0.5 counts as the row having scrolled into range. The request starts
            // from msg_min_id, and the row shows a loading text meanwhile.
            if (transform.position.y < 0.5f)
            {
                Logger.Log("msg y : " + transform.position.y);
                bLoadingMessage = true;

                this.lblMessage.text = Global.getText(1637);

                center.GuildCommand sbody = new center.GuildCommand();
                center.GuildMessage temp = new center.GuildMessage();
                temp.id = Global.character_.guild.msg_min_id;
                sbody.msgs.Add(temp);

                UIManager.getUI<GuildUI>().cs_guild_command_0x1B2(
                    center.GuildCommand.COMMAND.MSG_MORE,
                    sbody);
            }
        }
    }
}
