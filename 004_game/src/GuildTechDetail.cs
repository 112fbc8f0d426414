/*
 * Shows one guild technology's icon, name, level and description. The arrow handlers step the
 * shown level down or up by rebuilding the GuildTech from the same template and redrawing the
 * level and description.
 */
using UnityEngine;
using center;
using Database;

public class GuildTechDetail : BaseItem
{
    private GuildUI ui;

    public Database.GuildTech data;

    public  UITexture texIcon;

    public UISprite   sprType;

    public UILabel    lblName;

    public UILabel    lblLevel;

    public UILabel    lblDesc;
    
    public void Init(Database.GuildTech _data, GuildUI _ui)
    {
        ui = _ui;

        data = _data;

        texIcon.mainTexture = ui.LoadTexture(data.icon);

        lblName.text = data.template.name;
        
        InitInfo();
    }

    void InitInfo()
    {
        // A level of 0 or below is shown as Lv.1.
        lblLevel.text = "Lv." + (data.level > 0 ? data.level.ToString() : "1");

        if (data.template.desc.Length > 0)
        {
            // desc is a format string; its {0} is filled from guild_level.param1 of the current
            // level.
            lblDesc.text = string.Format(data.template.desc, data.guild_level.param1);
        }
        else
        {
            lblDesc.text = string.Empty;
        }
    }

    // ↑
    public void LeftTech()
    {
        // Replaces data with a new GuildTech for the same template one level lower, then redraws
        // the level and description.
        data = new Database.GuildTech(data.template, data.level - 1);
        InitInfo();
    }

    // ↓
    public void RightTech()
    {
        data = new Database.GuildTech(data.template, data.level + 1);
        InitInfo();        
    }
}
