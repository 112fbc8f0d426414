/*
 * Shows the reward package for one boss-rush rank. MyLoading looks up the rank's package template
 * and turns each package entry into a Treasure, then calls Reloading. Reloading queues the bundle
 * and those icons, and Show builds the bossrushBonus prefab once and hands it the rank name and
 * treasure list. MyLoading must run first, because Show reads both data and bonuses.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 排名奖励
/// </summary>
public class BossRushBonusUI : BaseUI
{
    private Database._boss_rush_rank data;
    private BossRushBonus_ctrl ctrl;
    /// <summary>
    /// Cleared on every MyLoading so a previous rank's rewards do not remain; it stays empty when
    /// no package template is found for the rank.
    /// </summary>
    private List<Database.Treasure> bonuses = new List<Database.Treasure>();
    /// <summary>
    /// 构造函数
    /// </summary>
    public BossRushBonusUI()
    {
    }

    public void MyLoading(Database._boss_rush_rank d)
    {
        data = d;
        Database._package p = Global.getTemplate("package", d.idpackage) as Database._package;
        bonuses.Clear();
        if (p != null)
        {
            for (int i=0; i<p.m_package_bonuss.Count; ++i)
            {
                Database._package_bonus b = p.m_package_bonuss[i];
                Database.Treasure buffer = new Database.Treasure(b.treasure_type, b.param0, b.param1);
                bonuses.Add(buffer);

            }
        }
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/bossrush");
        for (int i=0; i<bonuses.Count; ++i)
        {
            AddAsset(bonuses[i].m_icon, false);
        }

        BaseAsset.lds.Visible_sub(true);

        CollectingStart(false);

        StartLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/bossrush");

        if (ctrl == null)
        {
            GameObject go = this.NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "bossrushBonus") as GameObject);
            basectrl = ctrl = go.GetComponent<BossRushBonus_ctrl>();
        }

        // Relies on data having been set by MyLoading; the same list instance is passed on each
        // show.
        ctrl.Init(this, data.name, bonuses);

        BaseAsset.lds.VisibleSubUI(this);
    }
    
    /// <summary>
    /// UI界面的返回逻辑
    /// </summary>
    public override void Return()
    {
        Hide();
    }

}
