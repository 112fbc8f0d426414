/*
 * Keeps the notice screen in sync with fresh lists of slides and notice items, reusing existing
 * controls instead of rebuilding them. Init first destroys the controls whose texture name or item
 * id is missing from the new lists. It then repositions the surviving slides and instantiates
 * templates for new entries. Finally it re-sorts the wrap content, recenters the slide strip and
 * repositions the item grid. PlaySound is registered as the centering callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class Notice_ctrl : Base_ctrl
{
    public enum Vassalage
    {
        kNotice = 0,
        kSysOption,
    }

    private BaseUI ui;

    public UILabel lblNotice;
    public GameObject objNoticeBarTemp;
    public GameObject objNoticePicTemp;

    public UIGrid gridItem;
    public UICenterOnChildTeamEvent cocSlide;

    public NoticeDetail_ctrl detail_ctrl;

    public UIWrapContent m_uiWrapContent;

    public List<NoticeItem_ctrl> item_ctrls = new List<NoticeItem_ctrl>();
    public List<NoticeSlide_ctrl> slide_ctrls = new List<NoticeSlide_ctrl>();

	public AudioClip audioClip;
	public int prevCenterIndex = 0;
	
    public void Init(BaseUI _ui, List<NoticeSlide> slides, List<NoticeItem> items, BaseAsset.VoidDelegateFuncParam func)
    {
		// The callback is set through a static setter, so this instance becomes the sound handler
		// for the centering event.
		UICenterOnChildTeamEvent.setDel(PlaySound);
		
        baseui = ui = _ui;

        // 判断当前的slide控件是否还存在于数据库中
        for (int i = 0; i < slide_ctrls.Count; i++)
        {
            bool exist = false;

            for (int j = 0; j < slides.Count; j++)
            {
                if (slides[j].tex_name == slide_ctrls[i].tex_name)
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                DestroyImmediate(slide_ctrls[i].gameObject);
                slide_ctrls.RemoveAt(i);
                // Stepping i back after RemoveAt keeps the element that shifted into slot i from
                // being skipped.
                i--;
            }
        }

		// 判断当前的item控件是否还存在于数据库中
        for (int i = 0; i < item_ctrls.Count; i++)
        {
            bool exist = false;

            for (int j = 0; j < items.Count; j++)
            {
                if (items[j].id == item_ctrls[i].data.id)
                {
                    exist = true;
                    break;
                }
            }
 
            if (!exist)
            {
                DestroyImmediate(item_ctrls[i].gameObject);
                item_ctrls.RemoveAt(i);
                i--;
            }
        }

        for (int i = 0; i < slides.Count; i++)
        {
            bool exist = false;

            for (int j = 0; j < slide_ctrls.Count; j++)
            {
                if (slides[i].tex_name == slide_ctrls[j].tex_name)
                {
                    exist = true;
                    // A slide's x position is its index in the new list, so surviving slides
                    // follow the new order; for example, a slide now at index 2 sits at x = 2.
                    slide_ctrls[j].transform.localPosition = new Vector3(i,0,0);
                    break;
                }
            }

            if (!exist)
            {
                // 没有就创建
                GameObject obj = Instantiate(objNoticePicTemp) as GameObject;
                obj.transform.parent = cocSlide.transform;
                obj.transform.localPosition = new Vector3(i,0,0);
                obj.transform.localScale = Vector3.one;

                NoticeSlide_ctrl ctrl = obj.GetComponent<NoticeSlide_ctrl>();
                ctrl.Init(ui, slides[i].tex_name);
                slide_ctrls.Add(ctrl);
            }
        }

        for (int i = 0; i < items.Count; i++)
        {
            bool exist = false;

            // Existing item controls matched by id keep their earlier data and are not
            // re-initialized; their placement is left to gridItem.Reposition at the end.
            for (int j = 0; j < item_ctrls.Count; j++)
            {
                if (items[i].id == item_ctrls[j].data.id)
                {
                    exist = true;
                    break;
                }
            }

            if (!exist)
            {
                // 没有就创建
                GameObject obj = Instantiate(objNoticeBarTemp) as GameObject;
                obj.transform.parent = gridItem.transform;
                obj.transform.localScale = Vector3.one;

                NoticeItem_ctrl ctrl = obj.GetComponent<NoticeItem_ctrl>();
                ctrl.Init(ui, items[i], func);
                item_ctrls.Add(ctrl);
            }
        }
        m_uiWrapContent.SortBasedOnScrollMovement();
        // CollectChild runs after all adds and removals, so Recenter works on the current set of
        // slides.
        cocSlide.CollectChild();
        cocSlide.Recenter();
        gridItem.Reposition();
    }

    public void ReturnServer()
    {
        Hide();
    }

    /// <summary>
    /// Destroys every slide and item control and empties both lists, so the next Init builds
    /// everything anew.
    /// </summary>
    public void ClearAllItem()
    {
        for (int i = 0; i < slide_ctrls.Count; i++)
        {
            DestroyImmediate(slide_ctrls[i].gameObject);
        }

        for (int i = 0; i < item_ctrls.Count; i++)
        {
            DestroyImmediate(item_ctrls[i].gameObject);
        }
        slide_ctrls.Clear();
        item_ctrls.Clear();
        m_uiWrapContent.SortBasedOnScrollMovement();
    }
	
	public void PlaySound(int centerIndex){		
        if (audioClip != null)
		{
			// The sound is skipped only when centering stays on slide 0, as when index 0 is
			// reported twice in a row. Moving to 0 from another slide, or to any other index,
			// plays it.
			if (centerIndex == 0 && prevCenterIndex == 0)
			{
			}
			else 
				SoundEffectHandler.Instance.PlayOneShot(audioClip, 1f);
			
			prevCenterIndex = centerIndex;
		}
	}
}
