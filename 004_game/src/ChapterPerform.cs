/*
 * Shows a chapter banner from a "caption:content" string and replays its tween. `Hide` runs the
 * stored callback before deactivating the banner.
 */
using UnityEngine;

//章节进度界面
public class ChapterPerform : MonoBehaviour
{

    public UILabel lblCaption;
    public UILabel lblContent;
    private BaseAsset.VoidDelegateFunc returnFunc;

    public void Init(string show_str, BaseAsset.VoidDelegateFunc func)
    {
        returnFunc = func;
        gameObject.SetActive(true);
        // "Chapter 1:The Road" fills both labels; text after a second colon is dropped, and
        // without a colon only the caption is set.
        string[] strs = show_str.Split(':');
        if (strs.Length > 0)
        {
            lblCaption.text = strs[0];
        }
        if (strs.Length > 1)
        {
            lblContent.text = strs[1];
        }

        TweenResetPlay trp = GetComponent<TweenResetPlay>();
        if (trp != null)
        {
            trp.ResetAndPlayForward();
        }
    }

    public void Hide()
    {
        if (returnFunc != null)
        {
            returnFunc();
        }
        gameObject.SetActive(false);
    }
}
