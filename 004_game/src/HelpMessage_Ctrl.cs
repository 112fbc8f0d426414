/*
 * Fills a help pop-up with a title and a description and fits its background to the text's printed
 * height. Below 90 the height is 214, below 496 it is the height plus 124, and otherwise it is
 * capped at 620 with the text shifted and dragging enabled.
 */
using UnityEngine;

public class HelpMessage_Ctrl : Base_ctrl
{
    public UISprite sprBG;
    public UILabel lbName;
    public UILabel lbDesc;
    public ScrollPage_ctrl page_ctrl;
    public TweenResetPlay trpPlay;

    public void Init(string name, string desc)
    {
        lbName.text = name;
        lbDesc.text = desc;
        
        Vector2 size = lbDesc.printedSize;

        page_ctrl.bcDrag.enabled = false;
        lbDesc.transform.localPosition = new Vector3(6, -8, 0);
        if (size.y < 90)
        {
            sprBG.height = 214;
        }
        else if (size.y < 496)
        {
            sprBG.height = (int)(size.y + 124);
        }
        else
        {
            sprBG.height = 620;
            // Offset (496 - y) / 2: a text 700 high gives -102. Below 496 the offset stays at -8
            // and dragging stays off.
            lbDesc.transform.localPosition = new Vector3(6, (496 - size.y) / 2, 0);
            page_ctrl.bcDrag.enabled = true;
        }

        if (trpPlay != null)
        {
            trpPlay.ResetAndPlayForward();
        }

        page_ctrl.RepositionContent(lbDesc);
    }
}
