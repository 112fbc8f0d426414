/*
 * One row of the notice list: the tag sprite, the title and the date, plus a "new" marker while
 * NoticeUI has not recorded this notice as read. Clicking the row passes the notice to the
 * open-detail delegate, hides the marker and records the notice as read.
 */
using Database;
using UnityEngine;

public class NoticeItem_ctrl : MonoBehaviour
{
    public NoticeItem data;

    public UISprite sprTag;
    public UILabel lblTitle;
    public UILabel lblTime;

    public GameObject objNew;

    BaseAsset.VoidDelegateFuncParam delegateOpenDetail;

    public void Init(BaseUI ui,NoticeItem _data, BaseAsset.VoidDelegateFuncParam func)
    {
        data = _data;
        // The sprite name comes from the tag; for example, tag "new" gives "notice_tag_new".
        sprTag.spriteName = "notice_tag_"+data.tag;

        lblTitle.text = data.title;
        lblTime.text = data.datetime;
        delegateOpenDetail = func;
        if (objNew != null)
        {
            // Read state is checked for the id and version together, not the id alone.
            if (NoticeUI.IsReadedItem(data.id, data.version))
            {
                objNew.SetActive(false);
            }
            else
            {
                objNew.SetActive(true);
            }
        }
        this.gameObject.SetActive(true);
    }

    public void OnClick()
    {
        if (delegateOpenDetail != null)
        {
            delegateOpenDetail(data);
        }

        if (objNew != null)
        {
            objNew.SetActive(false);
        }

        // The notice is recorded as read only when it isn't already, so repeated clicks do not
        // write it again.
        if(!NoticeUI.IsReadedItem(data.id, data.version))
        {
            NoticeUI.SetReadedItem(data.id, data.version);
        }
    }
}
