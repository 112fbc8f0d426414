/*
 * Runs the panel for talent category 1. Init shows the finished or unfinished state from the first
 * talent in the category. Bonus sends a talent-use request with id 1, and BonusGet plays a tween
 * and enables the screen cover when the reply arrives.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;
using game.net;
using game.net.data.CtoS;

public class Talent1_ctrl : TalentItem_ctrl
{
    #region attribute
    public GameObject objUnfinish;
    public GameObject objFinish;

    public UILabel lblCount;
    public UILabel lblMax;

    public UIButton btnBonus;//开箱按钮
    #endregion

    #region ctrl function
    public override void Init(TalentUI _ui, _talent_category _data)
    {
        base.Init(_ui, _data);
        _talent _tal = data.m_talents[0];

        Talent tal = Global.character_.GetTalent(_tal.id);

        // The talent is finished once its count reaches the template's max_count. The unfinished
        // object stays active at alpha 0, and the count label reads "0".
        if (tal != null && tal.count >= tal.template.max_count)
        {
            objFinish.SetActive(true);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 0;
            lblCount.text = "0";
        }
        else
        {
            objFinish.SetActive(false);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 1;
            // A character with no record of this talent shows a count of 0.
            if (tal == null)
            {
                lblCount.text = "0";
            }
            else
            {
                lblCount.text = tal.count.ToString();
            }
        }
    }

    void Update()
    {
        // CheckRefresh from the base class runs every frame; this Update does nothing more.
        if (!CheckRefresh()) return;
    }
    #endregion

    #region function
    public void Bonus()
    {
        // The reply is handled by BonusGet.
        ui.cs_talent_use_0x110(1, BonusGet);
    }

    void BonusGet(object arg)
    {
        game.net.data.StoC.SCTalentUse_0x110 data1 = arg as  game.net.data.StoC.SCTalentUse_0x110;
        // The tween restarts from the beginning on each reply.
        trpPlay.ResetAndPlayForward();
       
        BaseUI.EnableCover();
    }
    #endregion
}
