/*
 * Shows a special strategy icon with a duration label built from text 732 and the count as a
 * string.
 */
using UnityEngine;
using Database;

public class StrategySpecial_Ctrl : MonoBehaviour
{
    public UITexture m_texSpecial;
    public UILabel m_lbContinued;

    public void Set(Texture icon,uint count)
    {
        m_texSpecial.mainTexture = icon;
        m_lbContinued.text = Global.formatText(732, count.ToString());
    }
   
}
