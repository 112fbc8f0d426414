/*
 * A button that, on click, calls the handler set through SetDel, passing the m_isTime flag given
 * to Init as its only argument.
 */
using UnityEngine;

public class MoreOdds_Ctrl : MonoBehaviour
{
    public UILabel m_lbText;

    public bool m_isTime;

    public delegate void delGetCardOdds(bool is_get_recommend);
    public delGetCardOdds delegateGCO;

    public void Init(bool isTime)
    {
        m_isTime = isTime;
        m_lbText.text = Global.getText(432);
    }

    public void SetDel(delGetCardOdds fun)
    {
        delegateGCO = fun;
    }

    public void OnClick()
    {
        if (delegateGCO != null)
        {
            delegateGCO(m_isTime);
        }
    }
}
