/*
 * Book selection panel: close hides it and reloads the main UI, and gotoStrategyCampaign opens the
 * checkpoint screen with the resident book type.
 */
using UnityEngine;

/// <summary>
/// 策略书选择界面的控制面板
/// </summary>
public class StrategyBookSelect_Ctrl : Base_ctrl {
    public StrategyBookSelectUI m_strategyBookSelectUI;

    public GameObject m_objBooks;

    public void init(StrategyBookSelectUI _ui) {
        m_strategyBookSelectUI = _ui;
    }

    public void close() {
        Hide();
        UIManager.getUI<MainUI>().MyLoading();
    }

    public void gotoStrategyCampaign() {
        UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kResident);
    }
}
