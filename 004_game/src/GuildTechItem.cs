/*
 * Draws one guild technology tile and routes its three buttons to the tech controller on GuildUI.
 * InitInfo first switches every status object off, then turns on the ones that fit the case. In
 * research mode, non-officials get the detail button; officials get max, need-guild-level or
 * research. Outside research mode, the tile shows unresearched, a basic tech's level, or a battle
 * tech's personal level against the guild level with upgrade or detail.
 */
using System;
using UnityEngine;
using center;
using Database;


public class GuildTechItem : BaseItem
{
    private GuildUI ui;

    public Database.GuildTech data;

    public  UITexture texIcon;

    public UILabel lblLevel;

    public UILabel lblRequire;

    public UILabel lblUpgrade;

    public GameObject objBasic;

    public GameObject objBattle;

    public GameObject objLevel;

    public GameObject objUpgrade;

    public GameObject objResearch;

    public GameObject objDetail;

    public GameObject objNeed;

    public GameObject objMax;

    public GameObject objUnresearch;

    public GameObject objBlack;

    public GameObject objDi1;
    public GameObject objDi2;

    public GameObject objNumber;
    
    public void Init(Database.GuildTech _data, GuildUI _ui, bool bResearch, bool isOffical)
    {
        ui = _ui;

        data = _data;
        
        InitInfo(bResearch, isOffical);
    }

    /// <summary>
    /// Switching every status object off first lets a reused tile be redrawn without leftovers from
    /// an earlier call.
    /// </summary>
    public void InitInfo(bool bResearch, bool isOffical)
    {
        objLevel.SetActive(false);
        objUpgrade.SetActive(false);
        objResearch.SetActive(false);
        objDetail.SetActive(false);
        objNeed.SetActive(false);
        objMax.SetActive(false);
        objUnresearch.SetActive(false);
        objBlack.SetActive(false);

        objDi1.SetActive(true);
        objDi2.SetActive(false);
        objNumber.SetActive(true);

        // The basic and battle badges each show only for their own type; any other type shows
        // neither.
        objBasic.SetActive(data.template.type == (int)Database.GuildTech.Type.kBasic);
        objBattle.SetActive(data.template.type == (int)Database.GuildTech.Type.kBattle);

        texIcon.mainTexture = ui.LoadTexture(data.icon);

        lblLevel.text = data.level.ToString();

        // When guild_level is null, the requirement label keeps its earlier text.
        if (data.guild_level != null)
        {
            lblRequire.text = Global.formatText(47, data.guild_level.require_level);
        }

        if (bResearch)
        {
            lblUpgrade.text = data.level + "/" + data.template.max_level;

            // Officials see max at the cap. They see need when the required level is above the
            // guild's level; the required level comes from guild_level, or from next_guild_level
            // when guild_level is null. Otherwise they see research. For example, required 5 with
            // guild level 4 shows need.
            if (!isOffical)
            {
                objDetail.SetActive(true);
            }
            else if (data.level >= data.template.max_level)
            {
                objMax.SetActive(true);
            }
            else if ((data.guild_level != null ? data.guild_level : data.next_guild_level).require_level > Global.character_.guild.level)
            {
                objNeed.SetActive(true);
            }
            else
            {
                objResearch.SetActive(true);
            }
        }
        else
        {
            // Outside research mode, level 0 shows the tile as unresearched and darkened.
            if (data.level == 0)
            {
                lblUpgrade.text = "-/-";

                objUnresearch.SetActive(true);
                objBlack.SetActive(true);
            }
            else if (data.template.type == (int)Database.GuildTech.Type.kBasic)
            {
                // A researched basic tech shows level/max and swaps to the second background with
                // the number hidden.
                lblUpgrade.text = data.level + "/" + data.template.max_level;

                objLevel.SetActive(true);

                lblLevel.text = data.level.ToString();

                objDi1.SetActive(false);
                objDi2.SetActive(true);

                objNumber.SetActive(false);
            }
            else
            {
                // A battle tech compares the player's my_level with the guild's level: 2/3 offers
                // upgrade and 3/3 offers detail.
                lblUpgrade.text = data.my_level + "/" + data.level;
                lblLevel.text = data.my_level.ToString();

                objLevel.SetActive(true);

                if (data.level > data.my_level)
                {
                    objUpgrade.SetActive(true);
                }
                else
                {
                    objDetail.SetActive(true);
                }
            }
        }
    }

    // 详细
    public void Detail()
    {
        // Each button handler passes the tile's current data to the tech controller.
        ui.ctrl.tech_ctrl.Detail(data);
    }

    // 研究
    public void Research()
    {
        ui.ctrl.tech_ctrl.Research(data);
    }

    // 升级
    public void Upgrade()
    {
        ui.ctrl.tech_ctrl.Upgrade(data);
    }
}
