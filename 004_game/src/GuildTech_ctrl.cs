/*
 * Shows the guild technology list and its detail pop-up, where the guild spends research points on
 * a tech's level and the player spends contribution on the my_level value. Init builds one
 * tech_bar item per tech for the main list and again for the basic and battle browse pages,
 * ordered by SortTech. InitInfo can run again and refreshes the same items by id. Research,
 * Upgrade and Detail each store the chosen tech in the tech field and fill the detail panels.
 * DetailResearch and DetailUpgrade then read that field, so Research or Upgrade must run first,
 * and confirmed actions go to the server through ui.cs_guild_command_0x1B2.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GuildTech_ctrl : Base_ctrl
{
    /// <summary>
    /// Owning UI; supplies the asset bundle, prefab creation, the outer controller and the server
    /// command call.
    /// </summary>
    private GuildUI ui = null;
    /// <summary>
    /// Guild whose isOffical flag, research_point and tech levels drive this view.
    /// </summary>
    private Database.Guild guild = null;

    public ScrollPage_ctrl pageTech;
    public ScrollPage_ctrl pageBrowseBasic;
    public ScrollPage_ctrl pageBrowseBattle;
    public GameObject objBrowse;
    public GameObject objDetail;
    public GameObject objBtnBrowse;
    public GameObject objBtnResearch;
    public UILabel lblRequire;
    public UISprite sprRequire;
    public UILabel lblHave;
    public UISprite sprHave;
    public UILabel lblRequire2;
    public UISprite sprRequire2;
    public UILabel lblHave2;
    public UISprite sprHave2;
    public GameObject objDetailBrowse;
    public GameObject objDetailUpgrade;
    public UIButton btnResearch1;
    public UIButton btnUpgrade1;
    public UIButton btnResearch2;
    public UIButton btnUpgrade2;

    public GuildTechDetail detailBrowseLeft;
    public GuildTechDetail detailBrowseRight;
    public GuildTechDetail detailUpgrade;
    public GuildTechDetail detailUpgradeLeft;
    public GuildTechDetail detailUpgradeRight;

    /// <summary>
    /// Tech chosen by the last Research, Upgrade or Detail call; DetailResearch, DetailUpgrade and
    /// their confirm callbacks read its id, level and next_guild_level.
    /// </summary>
    private Database.GuildTech tech = null;

    /// <summary>
    /// Items of the main list, keyed by tech id so a repeated InitInfo re-initialises them instead
    /// of adding duplicates.
    /// </summary>
    public Dictionary<uint, GuildTechItem> tech_items = new Dictionary<uint, GuildTechItem>();
    /// <summary>
    /// Both browse pages share this one map; a tech id goes to the basic or the battle page by its
    /// template type, never both.
    /// </summary>
    public Dictionary<uint, GuildTechItem> tech_research_items = new Dictionary<uint, GuildTechItem>();

    /// <summary>
    /// Must run before InitInfo, since newTech needs ui and guild. The detail pop-up starts hidden
    /// and the basic browse page starts as the active one.
    /// </summary>
    public void Init(GuildUI _ui, Database.Guild _guild)
    {
        ui = _ui;
        guild = _guild;
        pageTech.gameObject.SetActive(true);
        objBrowse.SetActive(false);
        objDetail.SetActive(false);
        // Set before any item is added, so the first Reposition already uses the tech order.
        pageTech.grid.onCustomSort = SortTech;

        InitInfo();

        pageBrowseBasic.Reposition();
        pageBrowseBattle.Reposition();
        pageBrowseBasic.Active();
        pageBrowseBattle.Deactive();

        Visible();
    }
    public void InitInfo()
    {
        // Exactly one of the two buttons is visible, chosen by the isOffical flag.
        objBtnBrowse.SetActive(!guild.me.isOffical);
        objBtnResearch.SetActive(guild.me.isOffical);

        foreach (var tech in Database.Guild.techs.Values)
        {
            newTech(pageTech.grid.gameObject, tech_items, tech, false);
        }
        foreach (var tech in Database.Guild.techs.Values)
        {
            // Techs whose template type is neither 1 nor 2 appear only in the main list.
            if (tech.template.type == 1)
            {
                newTech(pageBrowseBasic.grid.gameObject, tech_research_items, tech, true);
            }
            else if (tech.template.type == 2)
            {
                newTech(pageBrowseBattle.grid.gameObject, tech_research_items, tech, true);
            }
        }

        pageTech.Reposition();
    }
    /// <summary>
    /// Grid comparer: when both techs are above level 0, the higher type comes first and, within a
    /// type, the higher id. Otherwise the higher level wins; levels 3 and 0 give 0.CompareTo(3) =
    /// -1, so the level 3 tech goes first, and two level 0 techs compare equal. Transforms without
    /// a GuildTechItem also compare equal.
    /// </summary>
    public int SortTech(Transform a, Transform b)
    {
        GuildTechItem _a = a.gameObject.GetComponent<GuildTechItem>();
        GuildTechItem _b = b.gameObject.GetComponent<GuildTechItem>();
        if (_a != null && _b != null)
        {
            if (_a.data.level > 0 && _b.data.level > 0)
            {
                if (_a.data.template.type == _b.data.template.type)
                {
                    return _b.data.id.CompareTo(_a.data.id);
                }
                else
                {
                    return _b.data.template.type.CompareTo(_a.data.template.type);
                }
            }
            else
            {
                return _b.data.level.CompareTo(_a.data.level);
            }
        }
        return 0;
    }
    /// <summary>
    /// An item already registered under d.id is only re-initialised with the current isOffical
    /// flag; otherwise a tech_bar prefab is created under parent and registered.
    /// </summary>
    private void newTech(GameObject parent, Dictionary<uint, GuildTechItem> items, Database.GuildTech d, bool bResearch)
    {
        if (items.ContainsKey(d.id))
        {
            items[d.id].InitInfo(bResearch, guild.me.isOffical);
        }
        else
        {
            GameObject obj = ui.NGUIAddChild(parent, BaseAsset.LoadAsset(ui.basebundle, "tech_bar") as GameObject);
            GuildTechItem item = obj.GetComponent<GuildTechItem>();
            item.Init(d, ui, bResearch, guild.me.isOffical);
            items[d.id] = item;
        }
    }

    /// <summary>
    /// Hides the main list, shows the browse pages and switches the outer counter to research
    /// points; Return undoes all three and re-sorts the main list.
    /// </summary>
    public void Browse()
    {
        pageTech.gameObject.SetActive(false);
        objBrowse.SetActive(true);
        ui.ctrl.ContributionOrTechpoint(true);
    }
    public void Return()
    {
        pageTech.gameObject.SetActive(true);
        objBrowse.SetActive(false);
        ui.ctrl.ContributionOrTechpoint(false);
        pageTech.Reposition();
    }
    public void BrowseBasic()
    {
        pageBrowseBasic.Active();
        pageBrowseBattle.Deactive();
    }
    public void BrowseBattle()
    {
        pageBrowseBasic.Deactive();
        pageBrowseBattle.Active();
    }

    /// <summary>
    /// Chooses the level pair to preview. With max_level 5, levels 0 and 1 show 1 and 2, level 3
    /// shows 3 and 4, and level 5 shows 4 and 5. The previews are new GuildTech objects, so
    /// DetailLeft and DetailRight can step them without changing d.
    /// </summary>
    public void Detail(Database.GuildTech d)
    {
        tech = d;

        uint level = 1;
        if (d.level >= d.template.max_level)
        {
            level = (uint)(d.template.max_level - 1);
        }
        else if (d.level > 1)
        {
            level = d.level;
        }
        detailBrowseLeft.Init(new Database.GuildTech(d.template, level), ui);
        detailBrowseRight.Init(new Database.GuildTech(d.template, level+1), ui);
            
        objDetail.SetActive(true);
        objDetailBrowse.SetActive(true);
        detailUpgrade.gameObject.SetActive(false);
        objDetailUpgrade.SetActive(false);
    }
    /// <summary>
    /// Guild research priced in research points, based on d.level. A level 0 tech has no current
    /// level to compare, so it uses the single detailUpgrade panel and the first label row. Other
    /// levels show the current and the next level side by side with the second row. Either way the
    /// research button is shown and the upgrade button hidden.
    /// </summary>
    public void Research(Database.GuildTech d)
    {
        tech = d;

        if (d.level == 0)
        {
            detailUpgrade.Init(d, ui);
            detailUpgrade.gameObject.SetActive(true);
            objDetailUpgrade.SetActive(false);
            btnResearch1.gameObject.SetActive(true);
            btnUpgrade1.gameObject.SetActive(false);

            // The price comes from d's next_guild_level; the amount held is the guild's
            // research_point.
            lblRequire.text = d.next_guild_level.require_point.ToString();
            lblHave.text = guild.research_point.ToString();
            sprRequire.spriteName = "guild_techpoint";
            sprHave.spriteName = "guild_techpoint";
        }
        else
        {
            detailUpgradeLeft.Init(d, ui);
            detailUpgradeRight.Init(new Database.GuildTech(d.template, d.level + 1), ui);
            detailUpgrade.gameObject.SetActive(false);
            objDetailUpgrade.SetActive(true);
            btnResearch2.gameObject.SetActive(true);
            btnUpgrade2.gameObject.SetActive(false);

            lblRequire2.text = d.next_guild_level.require_point.ToString();
            lblHave2.text = guild.research_point.ToString();
            sprRequire2.spriteName = "guild_techpoint";
            sprHave2.spriteName = "guild_techpoint";
        }

        objDetail.SetActive(true);
        objDetailBrowse.SetActive(false);
    }
    /// <summary>
    /// Personal counterpart of Research. Levels come from d.my_level instead of d.level, and the
    /// price is contribution, counted from the character treasure (64, 6) that Guild_ctrl also
    /// shows as contribution. tech is rebuilt at my_level so that its next_guild_level gives the
    /// price of the next personal step.
    /// </summary>
    public void Upgrade(Database.GuildTech d)
    {
        tech = new Database.GuildTech(d.template, d.my_level);

        Database.CharacterTreasure character_item = Global.character_.GetCharacterTreasure(64, 6);
        if (d.my_level == 0)
        {
            detailUpgrade.Init(new Database.GuildTech(d.template, d.my_level), ui);
            detailUpgrade.gameObject.SetActive(true);
            objDetailUpgrade.SetActive(false);
            btnResearch1.gameObject.SetActive(false);
            btnUpgrade1.gameObject.SetActive(true);
            
            lblRequire.text = tech.next_guild_level.require_contribution.ToString();
            lblHave.text = character_item.count.ToString();
            sprRequire.spriteName = "guild_contribution";
            sprHave.spriteName = "guild_contribution";
        }
        else {
            detailUpgradeLeft.Init(new Database.GuildTech(d.template, d.my_level), ui);
            detailUpgradeRight.Init(new Database.GuildTech(d.template, d.my_level + 1), ui);
            detailUpgrade.gameObject.SetActive(false);
            objDetailUpgrade.SetActive(true);
            btnResearch2.gameObject.SetActive(false);
            btnUpgrade2.gameObject.SetActive(true);
            
            lblRequire2.text = tech.next_guild_level.require_contribution.ToString();
            lblHave2.text = character_item.count.ToString();
            sprRequire2.spriteName = "guild_contribution";
            sprHave2.spriteName = "guild_contribution";
        }

        objDetail.SetActive(true);
        objDetailBrowse.SetActive(false);
    }
    /// <summary>
    /// Steps both preview panels down together while the left one is above level 1, so the pair
    /// stays one level apart.
    /// </summary>
    public void DetailLeft()
    {
        if (detailBrowseLeft.data.level > 1)
        {
            detailBrowseLeft.LeftTech();
            detailBrowseRight.LeftTech();
        }
    }
    /// <summary>
    /// Steps both panels up while the right one is below max_level; with max_level 5 the pair stops
    /// at 4 and 5.
    /// </summary>
    public void DetailRight()
    {
        if (detailBrowseRight.data.level < detailBrowseRight.data.template.max_level)
        {
            detailBrowseLeft.RightTech();
            detailBrowseRight.RightTech();
        }
    }
    /// <summary>
    /// If the guild's research_point is below the price, only a notice naming coin type 7 is shown.
    /// Otherwise a choice box asks for confirmation and _DetailResearchOK sends the request.
    /// </summary>
    public void DetailResearch()
    {
        if (tech.next_guild_level.require_point > guild.research_point)
        {
            Database._coin_type coin_type = Global.getTemplate("coin_type", 7) as Database._coin_type;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(1764, coin_type.name));
            return;
        }
        string str = Global.formatText(1614, tech.template.name, tech.level + 1);
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1432, tech.next_guild_level.require_point, Global.getText(1616), str), _DetailResearchOK);
    }
    /// <summary>
    /// On confirmation, asks for level tech.level + 1 of this tech id with ADD_TECK and passes the
    /// research point price in consume_param1; no local state is changed here.
    /// </summary>
    private void _DetailResearchOK(bool bOK, object arg)
    {
        if (bOK)
        {
            center.GuildCommand cmd = new center.GuildCommand();
            center.GuildTech _tech = new center.GuildTech();
            _tech.id = tech.id;
            _tech.level = tech.level + 1;
            cmd.techs.Add(_tech);
            cmd.consume_param1 = (int)tech.next_guild_level.require_point;

            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.ADD_TECK, cmd);
        }
    }
    /// <summary>
    /// Same flow as DetailResearch, but funds are checked with checkBonus on treasure (64, 6)
    /// against the contribution price, and the shortage notice names coin type 6.
    /// </summary>
    public void DetailUpgrade()
    {
        if (!Global.character_.checkBonus(64, 6, (int)tech.next_guild_level.require_contribution))
        {
            Database._coin_type coin_type = Global.getTemplate("coin_type", 6) as Database._coin_type;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(1764, coin_type.name));
            return;
        }
        string str = Global.formatText(1615, tech.template.name, tech.level + 1);
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1432, tech.next_guild_level.require_contribution, Global.getText(1617), str), _DetailUpgradeOK);
    }
    private void _DetailUpgradeOK(bool bOK, object arg)
    {
        if (bOK)
        {
            center.GuildCommand cmd = new center.GuildCommand();
            center.GuildTech _tech = new center.GuildTech();
            _tech.id = tech.id;
            // The copy's level holds my_level, which is what tech was built with in Upgrade.
            _tech.level = tech.level + 1;
            cmd.techs.Add(_tech);
            // Names the treasure to deduct, the same (64, 6) entry that DetailUpgrade checked.
            cmd.consume_type = 64;
            cmd.consume_param0 = 6;
            cmd.consume_param1 = (int)tech.next_guild_level.require_contribution;

            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.ADD_TECK_A, cmd);
        }
    }
    public void DetailClose()
    {
        objDetail.SetActive(false);
    }
    /// <summary>
    /// Opens the shared help pop-up with the tech help title and body texts.
    /// </summary>
    public void Help()
    {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(1632), Global.getText(1633));
    }
}
