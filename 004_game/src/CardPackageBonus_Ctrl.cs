/*
 * Switches a one-key card draw result between showing recycled currency and showing the bonus
 * card, based on a public flag that must be set before InitOneKey runs.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class CardPackageBonus_Ctrl : MonoBehaviour
{
    public UILabel lblCount;
    public UISprite sprNew;
    public RoleSelectPlane_ctrl card_ctrl;

    public BonusCard_ctrl m_oneKeyResultBonus_ctrl;
    public TweenResetPlay m_trpOneKeyTotalControl;

    public GameObject m_objOldCardWd;//if无卡回收
    public GameObject m_objRecycleCoin;//一键抽卡回收货币
    public UILabel m_lbRecycleCoin;
    public bool m_isShowRecycle = false;




    /// <summary>
    /// Exactly one of the two objects ends up active: the recycle coin when m_isShowRecycle is
    /// true, the result card otherwise.
    /// </summary>
    public void InitOneKey()
    {
         if(m_isShowRecycle)
         {
             m_objRecycleCoin.SetActive(true);
             m_oneKeyResultBonus_ctrl.gameObject.SetActive(false);               
         } 
         else
         {
             m_objRecycleCoin.SetActive(false);
             m_oneKeyResultBonus_ctrl.gameObject.SetActive(true);   
         }
       
    }


    
     
}
