/*
 * Runs the honor crown intensify panel for CardUI. Init fills the current and next crown tooltips,
 * the cost, the owned honor_stive and the star/level labels. StartIntensif checks the level cap
 * and the cost before asking for confirmation, and TrueStartIntensify hands the actual work to
 * CardUI.StartIntensify. ShowAllHonor opens a view that NextLevel and PrevLevel page through by
 * rebuilding the next-crown tooltip at nextSeeLevel. Level 24 is treated as the top level
 * throughout.
 */
using UnityEngine;
using System;
using System.Linq;

public class HonorIntensify_Ctrl : MonoBehaviour
{

    public UILabel m_lbNeedHonorStive;
    public UILabel m_lbHaveHonorStive;

    public HonorBase_Ctrl m_honorBaseCtrl;

    public TooltipHonor_Ctrl m_curHonorCtrl;
    public TooltipHonor_Ctrl m_nextHonorCtrl;

    public UILabel m_curHonorName;
    public UILabel m_curHonorLevel;
    public UILabel m_nextHonorName;
    public UILabel m_nextHonorLevel;
    public GameObject m_objAllHonor;

    public CardUI m_ui;

	//荣誉tips 的挂底板
	public UIWidget m_wdCurTooltip;
	public UIWidget m_wdNextTooltip;

    public TooltipHonor_Ctrl m_curAllHonorCtrl;
    public TooltipHonor_Ctrl m_nextAllHonorCtrl;

    public TweenResetPlay m_trp;

    public Database.HonorCrown curHonor;
    public Database.HonorCrown nextHonor;

    /// <summary>
    /// The level shown in the paging view. Init sets it to nextHonor.level, and paging never moves
    /// it below 1 or above the count of curHonor.honor_type_list.
    /// </summary>
    private uint nextSeeLevel = 1;
    private string[] strStar = { "[000000]", "[ffffff]", "[99ffff]", "[ffccff]" };

    public void Init(CardUI _ui, Database.HonorCrown _curHonor, Database.HonorCrown _nextHonor)
    {
        m_ui = _ui;
        curHonor = _curHonor;
        nextHonor = _nextHonor;
        nextSeeLevel = nextHonor.level;
        m_curHonorCtrl.Init(curHonor, m_ui);
        m_nextHonorCtrl.InitAndColor(curHonor,nextHonor, m_ui);
		// At level 24 the cost shows 0 instead of reading honor_price.
		if (curHonor.level == 24u) {
			m_lbNeedHonorStive.text = "0";
		} else {
			m_lbNeedHonorStive.text = curHonor.honor_price.price.ToString();
		}
        m_lbHaveHonorStive.text = Global.character_.honor_stive.ToString();

        Texture tex = m_ui.LoadTexture("icon/face/" + curHonor.template.icon);
        m_honorBaseCtrl.Init(tex, curHonor, null, null);

        // Same eight-levels-per-star split as HonorBase_Ctrl, done for both crowns. For example,
        // level 8 gives star 1 level 8, and level 9 gives star 2 level 1.
        uint star = curHonor.level / 8u + 1;
        uint level = curHonor.level % 8u;
        uint nextStar = nextHonor.level / 8u + 1;
        uint nextLevel = nextHonor.level % 8u;

        if (level == 0){
            --star;
			level = 8u;
		}
        if (nextLevel == 0){
            --nextStar;
			nextLevel = 8u;
		}

        m_curHonorName.text = strStar[star] + curHonor.template.name;
        m_nextHonorName.text = strStar[nextStar] + curHonor.template.name;
        m_curHonorLevel.text = Global.formatText(1503, star.ToString(), level.ToString());
        m_nextHonorLevel.text = Global.formatText(1503, nextStar.ToString(), nextLevel.ToString());
        m_objAllHonor.SetActive(false);
        if (m_trp != null)
            m_trp.gameObject.SetActive(false);


		// The owned honor_stive turns red only when the level is below 24 and the price, cast to
		// long, exceeds it. Otherwise it takes the cost label's colour.
		if (curHonor.level == 24u) {
				m_lbHaveHonorStive.color = m_lbNeedHonorStive.color;
		} else if((long)curHonor.honor_price.price > Global.character_.honor_stive){
			m_lbHaveHonorStive.color =  Color.red;
		}else{
			m_lbHaveHonorStive.color = m_lbNeedHonorStive.color;
		}
    }

    public void StartIntensif()
    {

		// The checks run in order, first the level cap and then affordability, and each failure
		// shows an inform box and stops. Only then does a choice box ask for confirmation, with
		// TrueStartIntensify as its callback.
		if (curHonor.level == 24u) {
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1517), null);
			return;
		}
		if (Global.character_.honor_stive < (long)curHonor.honor_price.price) {
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1516), null);
			return;
		}
		BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1507, curHonor.honor_price.price.ToString(), curHonor.template.name), TrueStartIntensify);
	}
    /// <summary>
    /// Callback of the choice box; a refusal does nothing.
    /// </summary>
    public void TrueStartIntensify(bool bOk,object arg)
    {
        if (!bOk)
        {
            return;
        }
        m_ui.StartIntensify();
    }
    public void ShowAllHonor()
    {
        m_objAllHonor.SetActive(true);
        // Each previous tooltip is destroyed before a new one is added under its widget, so
        // reopening the view keeps one tooltip per side.
        if(m_curAllHonorCtrl != null)
        {
            DestroyImmediate(m_curAllHonorCtrl.gameObject);
        }

		GameObject gc = m_ui.NGUIAddChild (m_wdCurTooltip.gameObject, m_ui.LoadMainAsset("ui/tooltip-glorycrown") as GameObject);
		m_curAllHonorCtrl = gc.GetComponent<TooltipHonor_Ctrl>();
        if(m_nextAllHonorCtrl != null)
        {
            DestroyImmediate(m_nextAllHonorCtrl.gameObject);
        }
		
		GameObject go = m_ui.NGUIAddChild (m_wdNextTooltip.gameObject, m_ui.LoadMainAsset("ui/tooltip-glorycrown") as GameObject);
		m_nextAllHonorCtrl = go.GetComponent<TooltipHonor_Ctrl>();
		
        m_curAllHonorCtrl.Init(curHonor, m_ui);
        m_nextAllHonorCtrl.Init(nextHonor, m_ui);
        
    }
    public void NextLevel()
    {
        // Steps up only while below the count of honor_type_list, then rebuilds the tooltip even
        // if the level did not change. This relies on m_nextAllHonorCtrl being set, as
        // ShowAllHonor does.
        if((long)nextSeeLevel < curHonor.honor_type_list.Count)
        {
            nextSeeLevel++;
        }
        Database.HonorCrown h = new Database.HonorCrown(curHonor.honor_crown_id, nextSeeLevel);
        m_nextAllHonorCtrl.Init(h, m_ui);
    }
    public void PrevLevel()
    {
        // Never steps below level 1.
        if (nextSeeLevel >= 2)
        {
            nextSeeLevel--;
        }
        Database.HonorCrown h = new Database.HonorCrown(curHonor.honor_crown_id, nextSeeLevel);
        m_nextAllHonorCtrl.Init(h, m_ui);
    }
    public void showIntensifyAnim()
    {
        m_trp.gameObject.SetActive(true);
        // Every tween is rewound before playing, so a repeated intensify replays the animation
        // from its start.
        m_trp.ResetAllTweenToBeginning();
        m_trp.ResetAndPlayForward();
    }
    public void CloseAllHonorView()
    {
        m_objAllHonor.SetActive(false);
    }
    public void CloseIntensify()
    {
        m_ui.m_cardCtrl.m_cardEquipDetailCtrl.CloseIntensifyView();
    }
}
