/*
 * Fills a notice detail panel from a NoticeItem and loads its optional image through the given
 * BaseUI. It plays tween index 1 to open the panel and index 2 to close it.
 */
using Database;
using UnityEngine;
public class NoticeDetail_ctrl : Base_ctrl 
{
	NoticeItem data;
	public UILabel lblTitle;
	public UILabel lblTime;
	public UITexture texIcon;
	public UILabel lblContent;
    public TweenResetPlay trpPlay;
    public UIScrollView scroll_view;
    
    public void Init(BaseUI ui, NoticeItem d)
    {
        data = d;
        if(!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
        }
        lblTitle.text = data.title;
        lblContent.text = data.content;
        lblTime.text = data.datetime;
        if (!string.IsNullOrEmpty(data.tex_name))
        {
            texIcon.mainTexture = ui.LoadImage(data.tex_name) as Texture;
            texIcon.gameObject.SetActive(true);
            // With an image, the content sits at y = 6, below it. Without one, it moves up to y =
            // 138 and takes the image's space.
            lblContent.transform.localPosition = new Vector3(5f, 6f);
        }
        else
        {
            texIcon.mainTexture = null;
            texIcon.gameObject.SetActive(false);
            lblContent.transform.localPosition = new Vector3(5f, 138f);
        }

        trpPlay.ResetAndPlayForward(1);

        // The scroll view is reset so that each new notice starts at the top.
        scroll_view.ResetPosition();
    }

    public void Close()
    {
        trpPlay.ResetAndPlayForward(2);
    }

    
}
