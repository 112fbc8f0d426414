/*
 * Runs the panel for talent category 2, which has five chests. Init binds each package to a chest.
 * It then marks the panel and all five chests finished or not, by comparing the first talent's
 * count with its max_count. The buttons Bonus2 to Bonus6 request the matching chest's package.
 * BonusGet reveals the reward only on the chest whose package id matches the reply.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;
using game.net;
using game.net.data.CtoS;

public class Talent2_ctrl : TalentItem_ctrl
{
    #region attribute
    public GameObject objUnfinish;
    public GameObject objFinish;

    public UILabel lblCount;
    public UILabel lblMax;

    public Talent2Chest_ctrl[] chest_ctrls;
    #endregion

    #region ctrl function
    public override void Init(TalentUI _ui, _talent_category _data)
    {
        base.Init(_ui, _data);

        // chest_ctrls needs at least as many entries as the category has packages.
        for (int i = 0; i < data.m_talent_packages.Count; ++i)
        {
            chest_ctrls[i].Init(data.m_talent_packages[i]);
        }

        _talent _tal = data.m_talents[0];
        Talent tal = Global.character_.GetTalent(_tal.id);

        if (tal != null && tal.count >= tal.template.max_count)
        {
            objFinish.SetActive(true);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 0;
            lblCount.text = "0";
            // The finished state is applied to exactly five chests.
            for (int i = 0; i < 5; ++i)
                chest_ctrls[i].objFinish.SetActive(true);
        }
        else
        {
            objFinish.SetActive(false);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 1;
            if (tal == null)
            {
                lblCount.text = "0";
            }
            else
            {
                lblCount.text = tal.count.ToString();
            }
            for (int i = 0; i < 5; ++i)
                chest_ctrls[i].objFinish.SetActive(false);
        }
    }

    void Update()
    {
        if (!CheckRefresh()) return;
    }
    #endregion

    #region function
    void OpenBonus(int idx)
    {
        // The button number is offset by 2, so Bonus2 uses chest 0 and Bonus6 uses chest 4.
        ui.cs_talent_use_0x110(chest_ctrls[idx-2].data.id, BonusGet);
    }

    void BonusGet(object arg)
    {
        game.net.data.StoC.SCTalentUse_0x110 data1 = arg as  game.net.data.StoC.SCTalentUse_0x110;
        for( int i=0; i<5; ++i )
        {
            // Chests whose package id differs have their open object hidden, so only the chest
            // from the latest reply shows a reward.
            if (chest_ctrls[i].data.id == data1.id)
            {
                // The reward's type is narrowed to a byte, and its count is shown as "x" plus
                // m_count, for example "x5".
                Database.Treasure t = new Database.Treasure((byte)data1.bonus.type, data1.bonus.param0, data1.bonus.param1);
                chest_ctrls[i].objOpen.SetActive(true);
                chest_ctrls[i].texBonus.mainTexture = (Texture)ui.LoadTexture(t.card_icon);
                chest_ctrls[i].lblCount.text = "x"+t.m_count.ToString();
            }
            else
            {
                chest_ctrls[i].objOpen.SetActive(false);
            }
        }
        // After the chests are updated, the tween restarts and the screen cover is enabled.
        trpPlay.ResetAndPlayForward();
        BaseUI.EnableCover();
    }

    public void Bonus2()
    {
        OpenBonus(2);
    }

    public void Bonus3()
    {
        OpenBonus(3);
    }

    public void Bonus4()
    {
        OpenBonus(4);
    }

    public void Bonus5()
    {
        OpenBonus(5);
    }

    public void Bonus6()
    {
        OpenBonus(6);
    }
    #endregion
}
