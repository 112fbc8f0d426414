/*
 * Holds one category of quest reports as a list of row controls. Init destroys the rows it created
 * before, then adds one "questreport" prefab per report under objItems and initializes each row
 * with its index. Switch moves the rows into the shared grid when this set is selected and back
 * under objItems when it is not. SwitchReport asks the owning QuestReport_ctrl to make this set
 * the current one.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

public class QuestReportSet_ctrl : MonoBehaviour
{
    QuestReport_ctrl ctrl;

    public GameObject objItems;

    public List<QuestReportItem_ctrl> items_ctrl;

    [System.NonSerialized]
    public string title_name;

    public void Init(QuestReport_ctrl _ctrl, List<Database.QuestReportItem> reports, string _title_name)
    {
        ctrl = _ctrl;
        BaseUI ui = ctrl.baseui;
        title_name = _title_name;

        // DestroyImmediate removes the old rows at once, before the new ones are added under the
        // same parent.
        for( int i = 0; i < items_ctrl.Count; i ++ ){
            GameObject.DestroyImmediate( items_ctrl[i].gameObject );
        }

        items_ctrl.Clear();

        // A null list leaves the set with no rows, so the grid shows nothing for this category.
        if( reports != null ){
            AssetBundle ab = BaseAsset.was.GetAsset("ui/questinfo");
            for( int i = 0; i < reports.Count; i ++ ){
                GameObject obj = ui.NGUIAddChild(objItems, BaseAsset.LoadAsset(ab, "questreport") as GameObject);
                QuestReportItem_ctrl item_ctrl = obj.GetComponent<QuestReportItem_ctrl>();
                item_ctrl.Init(ui, i, reports[i]);
                items_ctrl.Add(item_ctrl);
            }
        }
    }

    public void Switch(Transform trans, bool bSelected)
    {
        if(bSelected){
            for( int i = 0; i < items_ctrl.Count; i ++ ){
                items_ctrl[i].transform.parent = trans;
            }
        }
        else{
            for( int i = 0; i < items_ctrl.Count; i ++ ){
                items_ctrl[i].transform.parent = objItems.transform;
            }
        }
    }

    public void SwitchReport()
    {
        ctrl.SwitchReports(this);
    }
}
