/*
 * Drives the talent result popups and the talent page tabs. TalentFinish_ctrl shows one talent's
 * icon and name, and can pass that talent's category to TalentUI.MyLoading. TalentGet_ctrl takes a
 * map of talent ids to gained amounts and shows one entry every three seconds, then runs a close
 * callback. Talent_ctrl initialises five TalentItem_ctrl pages from their category templates, and
 * OpenTalent leaves only the chosen page active.
 */
using UnityEngine;
using game.net.data.StoC;
using System.Collections.Generic;
using Database;
using game;
public class TalentFinish_ctrl : Base_ctrl
{

    TalentFinishUI ui;
    public TweenResetPlay trpPlay;
    public UITexture texIcon;
    public UILabel lblName;

    Talent data;

    /// <summary>
    /// Must run before Charge, which reads data.template.category and would otherwise find data
    /// null.
    /// </summary>
    public void Init(TalentFinishUI _ui, Talent _data)
    {
        ui = _ui;
        data = _data;
        texIcon.mainTexture = ui.LoadTexture(data.icon);
        lblName.text = data.template.name;
        trpPlay.Init();
        trpPlay.ResetAndPlayForward();
    }

    public void Close()
    {
        this.Hide();
    }

    public void Charge()
    {
        this.Hide();
        UIManager.getUI<TalentUI>().MyLoading((uint)data.template.category);
    }
}
public class TalentGet_ctrl : Base_ctrl {
    public BaseUI ui;
    public UITexture texIcon;

    public UILabel lblAdd;

    public UILabel lblBefore;
    public UILabel lblBeforeFinish;

    public UILabel lblAfter;
    public UILabel lblAfterFinish;
    public TweenResetPlay trpPlay;

    private bool show_talent;
    private float talent_time;
    /// <summary>
    /// Private copy of the talent id to gain map; entries are removed as they are shown, so its
    /// count is the number still waiting.
    /// </summary>
    private Dictionary<int, int> talents_get = new Dictionary<int,int>();

    BaseAsset.VoidDelegateFunc delegateClose;
    public void Init(BaseUI _ui, Dictionary<int, int> _talents_get, BaseAsset.VoidDelegateFunc func)
    {
        ui = _ui;

        // Copies the entries rather than keeping the caller's dictionary, so removing shown
        // entries never changes the caller's map; Clear drops leftovers from an earlier run.
        talents_get.Clear();
        foreach (KeyValuePair<int, int> t in _talents_get)
        {
            talents_get[t.Key] = t.Value;
        }
        delegateClose = func;
        trpPlay.Init();
        // Shows the first entry at once; Update then handles the timing of the rest.
        show_talent = true;
        ShowTalent();
    }

    /// <summary>
    /// Shows just the first remaining entry: "+gain" and the counts before and after, each in the
    /// finished label once it reaches template.max_count. For example, prev 4, count 5 and max 5
    /// show 4 in the normal label and 5 in the finished label. Resetting the timer makes the next
    /// entry wait 3 seconds.
    /// </summary>
    private void ShowTalent()
    {
        talent_time = 0;

        foreach (KeyValuePair<int, int> p in talents_get)
        {
            Talent t = Global.character_.GetTalent((ushort)p.Key);
            lblAdd.text = "+" + p.Value;
            if (t.prev_count >= t.template.max_count)
            {
                lblBeforeFinish.text = t.prev_count.ToString();
                lblBefore.gameObject.SetActive(false);
                lblBeforeFinish.gameObject.SetActive(true);
            }
            else
            {
                lblBefore.text = t.prev_count.ToString();
                lblBefore.gameObject.SetActive(true);
                lblBeforeFinish.gameObject.SetActive(false);
            }
            if (t.count >= t.template.max_count)
            {
                lblAfterFinish.text = t.count.ToString();
                lblAfter.gameObject.SetActive(false);
                lblAfterFinish.gameObject.SetActive(true);
            }
            else
            {
                lblAfter.text = t.count.ToString();
                lblAfter.gameObject.SetActive(true);
                lblAfterFinish.gameObject.SetActive(false);
            }

            texIcon.mainTexture = ui.LoadTexture(t.icon);
            // Removing during enumeration works only because the loop breaks right after;
            // advancing the enumerator after Remove would throw.
            talents_get.Remove(p.Key);

            trpPlay.ResetAndPlayForward();
            break;
        }
    }

    /// <summary>
    /// Counts time only while show_talent is set. After 3 seconds it either shows the next entry
    /// or, with the map empty, clears the flag, runs the callback once and hides. If Init was given
    /// an empty map, the popup closes after 3 seconds.
    /// </summary>
    protected override void Update()
    {
        if (!show_talent)
        {
            return;
        }

        talent_time += Time.deltaTime;
        if (talent_time > 3)
        {
            if (talents_get.Count == 0)
            {
                show_talent = false;
                if (delegateClose != null)
                {
                    delegateClose();
                }
                this.Hide();
            }
            else
            {
                ShowTalent();
            }
        }
    }
}

public class TalentItem_ctrl : BaseItem
{
	public TalentUI ui;
	/// <summary>
	/// Read by Talent_ctrl.Init to look up this page's talent_category template.
	/// </summary>
	public int category_id;
	public _talent_category data;

	public TweenResetPlay trpPlay;

	/// <summary>
	/// Stores the page's UI and category template and rewinds all its tweens to their start without
	/// playing them.
	/// </summary>
	public virtual void Init(TalentUI _ui, _talent_category _data)
	{
		ui = _ui;
		data = _data;
        trpPlay.Init();
        trpPlay.ResetAllTweenToBeginning();
	}


}

public class Talent_ctrl : Base_ctrl
{
	public TalentUI ui;

	public GameObject objLeft;

	/// <summary>
	/// Needs at least five entries, because Init and OpenTalent index 0 to 4.
	/// </summary>
	public TalentItem_ctrl[] talent_ctrls;

	public void Init(TalentUI _ui)
	{
		ui = _ui;
        for (int i = 0; i < 5; ++i)
        {
            talent_ctrls[i].Init(ui, Global.getTemplate("talent_category", (uint)talent_ctrls[i].category_id) as _talent_category);
        }
    }

    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }
    }

	public void Return()
	{
		ui.Return();
	}

	/// <summary>
	/// Deactivates all five pages and then activates idx, so exactly one page is shown; idx must be
	/// 0 to 4.
	/// </summary>
	public void OpenTalent(int idx)
	{
		for (int i = 0; i < 5; ++i)
		{
			talent_ctrls[i].gameObject.SetActive(false);
		}
		talent_ctrls[idx].gameObject.SetActive(true);
	}

	/// <summary>
	/// Talent1 to Talent5 are fixed entry points for page indices 0 to 4.
	/// </summary>
	public void Talent1()
	{
		OpenTalent(0);
	}

	public void Talent2()
	{
		OpenTalent(1);
	}

	public void Talent3()
	{
		OpenTalent(2);
	}

	public void Talent4()
	{
		OpenTalent(3);
	}

	public void Talent5()
	{
		OpenTalent(4);
	}
}
