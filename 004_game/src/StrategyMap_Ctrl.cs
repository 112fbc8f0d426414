/*
 * Runs the strategy map screen's selection and quest-panel flow. Init hands the map UI to both
 * team controllers. hitRole records the chosen city, its single quest and sub-quest, and the map
 * camera position, then asks the UI to add the quest info sub-panel. The parameterless
 * OpenQuestForStrategy reads that stored city, so hitRole must run first. It then shows the city
 * plane and fills the quest panel. QuestInfoReturn and readyReturn undo this state when the panel
 * closes or the screen returns.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

public class StrategyMap_Ctrl : Base_ctrl
{
    /// <summary>
    /// UI
    /// </summary>
    public StrategyMapUI m_strategyMapUI;
    public MainTop_Ctrl top_ctrl;
    public StrategyManage_Ctrl m_strategyManageCtrl;
    public UILabel m_lbChapterName;

    public GameObject m_objMapMode;
    public GameObject m_objCityPlane;
    public GameObject m_objWeather;
    public Vector3 m_cameraPos = Vector3.zero;

    public QuestInfo_ctrl m_questInfoCtrl;
    public GameObject objQuestCover;

    public Dictionary<uint, Weather_Ctrl> m_dictWeather = new Dictionary<uint, Weather_Ctrl>();

    #region 谋略变量
    public StrategyTeam_Ctrl m_strategyTeamCtrl;
    public SelectStrategyTeam_Ctrl m_selectStreategyTeamCtrl;
    #endregion

    /// <summary>
    /// Must run before Return or either OpenQuestForStrategy overload, since both use
    /// m_strategyMapUI; both team controllers get the same UI reference.
    /// </summary>
    public void Init(StrategyMapUI _ui)
    {
        m_strategyMapUI = _ui;
        m_strategyTeamCtrl.m_mapui = m_strategyMapUI;
        m_selectStreategyTeamCtrl.m_mapui = m_strategyMapUI;
    }

    public void setQuestInfoDel()
    {
        // EventDelegate.Set replaces the close button's existing handlers, so calling this again
        // still leaves QuestInfoReturn bound only once.
        EventDelegate.Set(m_questInfoCtrl.btnClose.onClick, QuestInfoReturn);
    }

    /// <summary>
    /// Closing works in two stages: a press while the tooltip is visible only hides the tooltip,
    /// and a later press hides the quest panel and the city plane together.
    /// </summary>
    public void QuestInfoReturn()
    {
        if (m_questInfoCtrl.tooltip_ctrl.IsVisible())
        {
            m_questInfoCtrl.tooltip_ctrl.Hide();
        }
        else
        {
            m_questInfoCtrl.Hide();
            SetObjCityPlaneTo(false);
        }
    }

    public void Return()
    {
        // readyReturn runs first, so the team panels are hidden and the selection is cleared
        // before the map UI handles its own return.
        readyReturn();
        m_strategyMapUI.Return();
    }

    //返回前的准备工作
    public void readyReturn()
    {
        m_strategyTeamCtrl.gameObject.SetActive(false);
        m_selectStreategyTeamCtrl.gameObject.SetActive(false);
        m_strategyManageCtrl.SetDel(null);
        cur_quest = null;
        cur_questSub = null;
        // Resetting to the starting zero value means no camera position from an earlier hitRole
        // survives the return.
        m_cameraPos = Vector3.zero;

        m_curSelectedControl = null;
        m_curStrategyCity = null;
    }

    ///////////以下是选择谋略相关
    public StrategyCity m_curStrategyCity = null;        //currently selected city
    public BasicAnimatorControl m_curSelectedControl = null;
    public void StartStrategySomethingSetting()
    {
        m_curSelectedControl = null;
        m_curStrategyCity = null;
    }

    //选中谋略的人物后,设置面板
    public Quest cur_quest;
    public QuestSub cur_questSub;
    /// <summary>
    /// The int city id is cast to uint for the lookup. The city's only quest and sub-quest become
    /// the current ones. The camera's local position is saved before the UI adds the quest panel.
    /// </summary>
    public void hitRole(int cityid, GameObject roleObj)
    {
        m_curStrategyCity = Global.character_.GetStrategyCity((uint)cityid);
        cur_quest = m_curStrategyCity.m_onlyQuest;
        cur_questSub = m_curStrategyCity.m_onlyQuestSub;
        //ui隐藏 显示任务面板
        m_cameraPos = m_strategyManageCtrl.m_mapCamera.transform.localPosition;
        m_strategyMapUI.AddQuestInfoSub();
    }

    /// <summary>
    /// 点击策略打开 作战准备弹窗
    /// </summary>
    public void OpenQuestForStrategy()
    {
        // Depends on m_curStrategyCity set by hitRole. The plane is shown and m_isOpenUI raised
        // before the panel is filled.
        SetObjCityPlaneTo(true);
        OpenQuestForStrategy(m_curStrategyCity.m_onlyQuest, m_curStrategyCity.m_onlyQuestSub, m_curStrategyCity);
    }

    /// <summary>
    /// 作战准备
    /// </summary>
    public void OpenQuestForStrategy(Quest q, QuestSub qs, StrategyCity strategyCity)
    {
        // The null is typed as Activity so the call resolves against the parameter list that takes
        // an Activity.
        m_questInfoCtrl.Init(m_strategyMapUI, (Activity)null, q, qs, strategyCity);
        m_questInfoCtrl.Visible();

        // The select-team button shows only when the team state is kReadied and the city status is
        // above 2. For example, kReadied with status 3 shows it, and status 2 hides it. kNoReady
        // and every other state hide it.
        if (m_strategyTeamCtrl.m_strategyTeamState == StrategyTeam_Ctrl.StrategyTeamState.kNoReady)
        {
            m_questInfoCtrl.m_btnSelectTeam.SetActive(false);
        }
        else if (m_strategyTeamCtrl.m_strategyTeamState == StrategyTeam_Ctrl.StrategyTeamState.kReadied
            && strategyCity.status > 2)
        {
            m_questInfoCtrl.m_btnSelectTeam.SetActive(true);
        }
        else
        {
            m_questInfoCtrl.m_btnSelectTeam.SetActive(false);
        }
        // The start-battle button is hidden in every case here.
        m_questInfoCtrl.m_btnStartBattle.SetActive(false);
    }

    //弹出城市平台
    public List<GameObject> m_objAllowList = new List<GameObject>();
    /// <summary>
    /// The plane's visibility and the manage controller's m_isOpenUI flag are always set from the
    /// same value, so they stay in step.
    /// </summary>
    public void SetObjCityPlaneTo(bool active)
    {
        m_objCityPlane.SetActive(active);
        m_strategyManageCtrl.m_isOpenUI = active;
    }

    public void setBossCameraPosAndLight()
    {
        m_strategyManageCtrl.SetBossCameraPos();
        m_strategyManageCtrl.setLight();
    }


}
