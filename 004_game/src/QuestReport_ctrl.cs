/*
 * Drives a quest report panel with nine categories, each backed by a QuestReportSet_ctrl. Init
 * fills the sets in a fixed order from the report's lists, gives each a title looked up by text
 * id, and then selects the first set. SwitchReports moves the chosen set's rows into the shared
 * grid and sends the previous set's rows back to their holder. It then repositions the grid and
 * sets the title. prev_ctrl holds the current set.
 */
using UnityEngine;
using Database;
using game.net;

public class QuestReport_ctrl : Base_ctrl
{
    Database.QuestReport data;

    /// <summary>
    /// Entry i is the title text id for set_ctrls[i], so this order must match the order of the
    /// Init calls below.
    /// </summary>
    readonly uint[] title_names_id = new uint[]{
        1180,
        1182,
        1183,
        1184,
        1495,
        1496,
        1497,
        1498,
        1499,
    };

	public UIGrid grid;
	public GameObject objSelected;
	public UILabel lblTitle;

	public QuestReportSet_ctrl[] set_ctrls = new QuestReportSet_ctrl[9];

	QuestReportSet_ctrl prev_ctrl;

	public void Init(BaseUI ui, Database.QuestReport d)
	{
        baseui = ui;
        data = d;

        // Cleared so that the SwitchReports(set_ctrls[0]) call at the end of Init is not skipped
        // as already selected.
        prev_ctrl = null;

        if( d != null ){
            set_ctrls[0].Init(this, d.reports_minpower, Global.getText(title_names_id[0]));
            set_ctrls[1].Init(this, d.reports_mintime, Global.getText(title_names_id[1]));
            set_ctrls[2].Init(this, d.reports_minpower_star3, Global.getText(title_names_id[2]));
            set_ctrls[3].Init(this, d.reports_mintime_star3, Global.getText(title_names_id[3]));
            set_ctrls[4].Init(this, d.reports_mintime_auto, Global.getText(title_names_id[4]));
            set_ctrls[5].Init(this, d.reports_minpower_auto, Global.getText(title_names_id[5]));
            set_ctrls[6].Init(this, d.reports_minstar, Global.getText(title_names_id[6]));
            set_ctrls[7].Init(this, d.reports_minpower_average, Global.getText(title_names_id[7]));
            set_ctrls[8].Init(this, d.reports_last, Global.getText(title_names_id[8]));
        }
        else{
            // With no report data, all nine sets are still titled and cleared of old rows.
            for( int i = 0; i < 9; i ++ ){
                set_ctrls[i].Init(this, null, Global.getText(title_names_id[i]));
            }
        }

        SwitchReports(set_ctrls[0]);
	}

	public override void Visible ()
	{
		base.Visible();
	}
	
	public override void Hide ()
	{
		base.Hide();
	}

    public void SwitchReports(QuestReportSet_ctrl ctrl)
    {
        // Selecting the set that is already current does nothing.
        if( ctrl == prev_ctrl )
            return;

        // The new rows are moved in before the old ones leave, and Reposition then lays out only
        // the rows that remain under the grid.
        ctrl.Switch(grid.transform, true);
        if( prev_ctrl != null )
            prev_ctrl.Switch(grid.transform, false);
        grid.Reposition();

        lblTitle.text = ctrl.title_name;

        prev_ctrl = ctrl;
    }
}
