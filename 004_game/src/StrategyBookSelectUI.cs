/*
 * Shows a strategy book picker. MyLoading sets the UI name and queues the strategybook bundle.
 * Show builds the panel once, clears the children already under m_objBooks, and adds one book
 * entry for each strategy_book_template record, passing its id and openStrategyBookUI as the open
 * callback. Picking a book hides this screen and loads StrategyBookUI for that id.
 */
using System.Collections.Generic;
using UnityEngine;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class StrategyBookSelectUI : BaseUI
{
    public StrategyBookSelect_Ctrl m_strategyBookSelectCtrl;
    public void MyLoading()
    {
        ui_name = "strategyBookSelect";
        AddAsset("ui/strategybook");
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/strategybook");
        if (basectrl == null)
        {
            GameObject obj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "strategyBookSelect") as GameObject);
            basectrl = m_strategyBookSelectCtrl = obj.GetComponent<StrategyBookSelect_Ctrl>();

            m_strategyBookSelectCtrl.init(this);
            foreach (Transform tranf in m_strategyBookSelectCtrl.m_objBooks.transform)
            {
                // Destroy is deferred to the end of the frame, so the old children still exist
                // while the new entries are added below.
                GameObject.Destroy(tranf.gameObject);
            }
            // Books are added in the order the template dictionary enumerates its values.
            Dictionary<uint, object> dict = Global.getTemplates("strategy_book_template");
            foreach (object obj1 in dict.Values)
            {
                Database._strategy_book_template tmp = obj1 as Database._strategy_book_template;
                GameObject objBook = NGUIAddChild(m_strategyBookSelectCtrl.m_objBooks, BaseAsset.LoadAsset(basebundle, "strategyBookImprove") as GameObject);
                StrategyBookImprove_Ctrl idpb = objBook.GetComponent<StrategyBookImprove_Ctrl>();
                idpb.init(tmp.id);
                idpb.setOpenBooklDel(openStrategyBookUI);
            }

        }
        Visible2();
    }
    private void openStrategyBookUI(uint bookid)
    {
        Hide();
        UIManager.getUI<StrategyBookUI>().MyLoading(bookid);
    }
}
