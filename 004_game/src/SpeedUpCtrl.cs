/*
 * A hold button for the sell counter. Pressing sets the tooltip's state to add or sub according to
 * m_isAdd, and releasing sets it to idle. OptionTooltipManage_Ctrl.Update compares m_totalPress
 * between the two buttons.
 */
using UnityEngine;

public class SpeedUpCtrl : MonoBehaviour
{
    public bool m_totalPress = false;
    public bool m_isAdd;
    public OptionTooltipManage_Ctrl m_itemPackageDetail;
   
    public void OnPress(bool isPressed)
    {
        m_totalPress = isPressed;

        if (!isPressed)
        {
            m_itemPackageDetail.m_sellCountState = OptionTooltipManage_Ctrl.SellCountState.kIdle;
        }
        else
        {
            if (m_isAdd)
            {
                AddCount();
            }
            else
            {
                SubCount();
            }
        }
    }
	
    public void AddCount()
    {
        m_itemPackageDetail.m_sellCountState = OptionTooltipManage_Ctrl.SellCountState.kAdd;
    }
   
    public void SubCount()
    {
        m_itemPackageDetail.m_sellCountState = OptionTooltipManage_Ctrl.SellCountState.kSub;
    }
	
    public void OnDragOut()
    {
        // Dragging off clears only the press flag and leaves the state unchanged.
        m_totalPress = false;
    }
}
