/*
 * Fills one entry of a large activity list and opens its target when the entry is entered.
 * data.type picks the kind: 2 shows an activity's remaining days, remaining count and lock state,
 * 3 shows a countdown to the event boss end that Update keeps refreshing, and other values only
 * hide the objZi marker. Enter uses the same type to choose which UI to open, passing on the
 * stored large activity and story flag.
 */
using UnityEngine;
using System;

public class LargeActivityItem_ctrl : BaseItem
{
    private BaseUI ui;
    private Database.LargeActivity large_activity;
    public Database._activity_large_item data;
    private Database.Activity activity;
    private bool bStory;

    public UITexture texIcon;
    public GameObject objZi;
    public UILabel lblDays;
    public UILabel lblCount;
    public GameObject objLock;
    public UILabel lblLock;
    public TweenPosition tpPlay;
    public SwitchWidgetColor swcBlack;

    public void Init(BaseUI _ui, Database.LargeActivity _large_activity, Database._activity_large_item d, int idx, bool _bStory)
    {
        ui = _ui;
        large_activity = _large_activity;
        data = d;
        bStory = _bStory;

        texIcon.mainTexture = ui.LoadTexture("icon/event/" + d.icon);

        if (d.type == 2)
        {
            objZi.SetActive(!bStory);
            activity = Global.getActivity(d.param0);
            if (activity != null)
            {
                // Adding one day before dividing rounds partial days up: 3600 s left gives
                // (3600+86400)/86400, truncated to 1, and 90000 s left gives 2.
                lblDays.text = (int)((activity.end_time + 24 * 60 * 60 - TimeUtil.Now) / 24 / 60 / 60) + Global.getText(48u);
                // A remain_count of -1 shows text 45 in place of a number.
                lblCount.text = activity.remain_count == -1 ? Global.getText(45u) : activity.remain_count.ToString();
            }
            Database.CharacterActivity character_activity = Global.character_.getActivity(d.param0);
            // Without a character record, the lock overlay and color are left as they were.
            if (character_activity != null)
            {
                if(character_activity.isUnlocked)
                {
                    objLock.SetActive(false);
                    swcBlack.SetColorToOriginColor();
                }
                else
                {
                    objLock.SetActive(true);
                    swcBlack.SetColorToSettingColor();
                    lblLock.text = character_activity.GetUnlockString();
                }
            }
        }
        else if (d.type == 3)
        {
            objZi.SetActive(true);
            lblDays.text = string.Empty;

            Int32 remainTime = 0;
            if(Global.event_boss.end_time > TimeUtil.Now)
            {
                // Stays zero once the boss end time has passed, so Init shows no negative time.
                remainTime = (int)(Global.event_boss.end_time - TimeUtil.Now);
            }
            // A day or more (86400 s) uses the formatter with true; less than a day uses false.
            if(remainTime >= 24 * 60 * 60)
            {
                lblCount.text = TimeUtil.getFormatTime(remainTime, true);
            }
            else
            {
                lblCount.text = TimeUtil.getFormatTime(remainTime, false);
            }
        }
        else
        {
            objZi.SetActive(false);
        }

        // Staggers the entry tween by 0.1 s per position, so idx 3 starts after 0.3 s.
        tpPlay.delay = idx * 0.1f;
    }

    void Update()
    {
        // Recomputed only when CheckRefresh allows, and only for event boss items.
        if (!CheckRefresh()) return;

        if (data.type == 3)
        {
            Int32 remainTime = (int)(Global.event_boss.end_time - TimeUtil.Now);
            if (remainTime >= 24 * 60 * 60)
            {
                lblCount.text = TimeUtil.getFormatTime(remainTime, true);
            }
            else
            {
                lblCount.text = TimeUtil.getFormatTime(remainTime, false);
            }
        }

    }

    public void Enter()
    {
        if (data.type == 1)                     // to -> large activity (campaign)
        {
            LargeActivityCampaignUI ui = UIManager.getUI<LargeActivityCampaignUI>();
            ui.MyLoading(large_activity);
        }
        else if (data.type == 2)                // to -> activity (campaign item)
        {
            // Locked or unknown activities ignore the press.
            Database.CharacterActivity ch_activity = Global.character_.getActivity(data.param0);
            if (ch_activity == null || !ch_activity.isUnlocked)
                return;

            ActivityUI ui = UIManager.getUI<ActivityUI>();
            if (ui == null)
                return;
            ui.MyLoading(activity, false, large_activity.icon_bg, large_activity.obj_quest, bStory);
        }
        else if (data.type == 3)                // to -> event_boss
        {
            CheckPointImproveUI ui = UIManager.getUI<CheckPointImproveUI>();
            ui.MyLoading(CheckPointImproveUI.BookType.kChapter);
        }
    }
}
