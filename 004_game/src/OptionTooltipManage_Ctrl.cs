/*
 * Drives the item detail tooltip, with its use and sell panels and a hold-to-repeat sell counter.
 * Init resets the panels and the counter for a treasure. The plus and minus SpeedUpCtrl buttons
 * set m_sellCountState, and Update steps m_sellCount once per interval, with the interval
 * shrinking while a button is held. Confirming a sale shows a choice box; on OK, the treasure and
 * count go to the static delegateSell that ItemPackageImprove_Ctrl registers.
 */
using UnityEngine;

using engine.support;
using DBDATA = Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class OptionTooltipManage_Ctrl : MonoBehaviour
{
	#region 道具
	private Database.Treasure m_treasure;
	
	public GameObject m_objDi;
	public GameObject m_objChangeName;
    public TweenResetPlay m_objUseItem;
    public TweenResetPlay m_objSellItem;
    public TweenResetPlay m_objUseAndSellItem;
    public GameObject m_btnUSe;
    public GameObject m_btnSell;
    public TooltipImprove_Ctrl m_tooltipCtrl;
    public SellCountState m_sellCountState;

    public UILabel m_lbHaveCount;
    public UILabel m_lbTotalUnitPrice;
    public UILabel m_lbSellCount;
    public UILabel m_lbUseHaveCount;
    public UILabel m_lbUseCount;
    [HideInInspector]
    public int m_sellCount = 1;
    /// <summary>
    /// The two repeat buttons; Update compares their m_totalPress flags.
    /// </summary>
    public SpeedUpCtrl[] m_speedUpCtrl = new SpeedUpCtrl[2];

    /// <summary>
    /// m_timeDT accumulates time toward m_limitTime, and each step lowers the limit by
    /// m_subLimitTime, down to a floor of 0.1.
    /// </summary>
    private float m_timeDT = 0;
    private float m_limitTime = 1f;
    private float m_subLimitTime = 0.1f;

    public enum SellCountState
    { 
        kAdd,
        kSub,
        kIdle,
    }

    public delegate void delSell(Database.Treasure _treasure, int sellCount);
    public static delSell delegateSell = null;

    public void Init(Texture tex, Database.Treasure treasure)
    {
        m_treasure = treasure;
        m_tooltipCtrl.gameObject.SetActive(true);
        m_tooltipCtrl.m_twnResetPlay.ResetAndPlayForward();
        // Items that can't be used show only the sell button, centred; otherwise both buttons
        // show, with sell shifted right by 105.
        if (!treasure.canUse)
        {
            m_btnUSe.gameObject.SetActive(false);

            m_btnSell.gameObject.SetActive(true);
            m_btnSell.transform.localPosition = Vector3.zero;
        }
        else
        {
            m_btnUSe.gameObject.SetActive(true);
            m_btnSell.gameObject.SetActive(true);
            m_btnSell.transform.localPosition = new Vector3(105f, 0, 0);
        }
        m_objUseAndSellItem.gameObject.SetActive(true);
        m_objUseAndSellItem.ResetAndPlayForward();
        m_objSellItem.gameObject.SetActive(false);
        m_objUseItem.gameObject.SetActive(false);
        m_tooltipCtrl.Init(tex, treasure, false);
        m_sellCount = 1;
        refreshShowSellCount();
        m_lbUseHaveCount.text = m_treasure.param1.ToString();
        m_lbUseCount.text = "1/" + m_lbUseHaveCount.text;
        // Starting m_timeDT equal to the limit makes the first Update while a button is held step
        // the count at once.
        m_timeDT = m_limitTime = 1f;
        m_subLimitTime = 0.1f;
        m_sellCountState = SellCountState.kIdle;

    }

    public void refreshShowSellCount()
    {
        m_lbHaveCount.text = m_treasure.param1.ToString();
        m_lbSellCount.text = m_sellCount.ToString() + "/" + m_lbHaveCount.text;
        m_lbTotalUnitPrice.text = (m_sellCount * m_treasure.m_unitPrice).ToString();
    }
	
    public void UseItem()
    {
        m_objUseAndSellItem.gameObject.SetActive(false);
        m_objUseItem.gameObject.SetActive(true);
        m_objUseItem.ResetAndPlayForward();
    }
	
    public void SellItem()
    {
        m_objUseAndSellItem.gameObject.SetActive(false);
        m_objSellItem.gameObject.SetActive(true);
        m_objSellItem.ResetAndPlayForward();
    }

    public void Update()
    {
        // Equal flags mean that neither button, or both, is held; the timer is reset and no step
        // happens.
        if (m_speedUpCtrl[0].m_totalPress == m_speedUpCtrl[1].m_totalPress)
        {
            m_timeDT = m_limitTime = 1f;
            return;
        }

        if (m_sellCountState == SellCountState.kSub)
        {
            if (isCanOperationCount())
            {
                subOneSellCount();
            }
        }
        else if (m_sellCountState == SellCountState.kAdd)
        {
            if (isCanOperationCount())
            {
                addOneSellCount();
            }
        }
    }

    public bool isCanOperationCount()
    {

        // Time counts double. After the immediate first step, the gaps in real time are about 0.45
        // s, 0.4 s, 0.35 s and so on, until the limit floors at 0.1, which is 0.05 s per step.
        m_timeDT += RealTime.deltaTime*2f;
        if (m_timeDT >= m_limitTime)
        {
            m_timeDT = 0;
            m_limitTime -= m_subLimitTime;
            if (m_limitTime <= 0.1f)
            {
                m_limitTime = 0.1f;
            }
            return true;
        }
        return false;
    }

    public void addOneSellCount()
    {
        m_sellCount++;
        // The count is clamped to the number held, param1.
        if (m_sellCount > m_treasure.param1)
        {
            m_sellCount = m_treasure.param1;
        }
        refreshShowSellCount();
    }

    public void subOneSellCount()
    {
        m_sellCount--;
        // Going below zero wraps to the full held count; for example, pressing minus at 0 gives
        // param1.
        if (m_sellCount < 0)
        {
            m_sellCount = m_treasure.param1;
        }
        refreshShowSellCount();
    }

    public void SellItemSure()
    {
        // A count of zero gets an inform message instead of the confirm box.
        if (m_sellCount <= 0)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(682));
            return;
        }
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(529, new object[] { m_sellCount.ToString(), m_treasure.m_name }),RealSellItemSure);
       
    }

    public void RealSellItemSure(bool bOK, System.Object arg)
    {
        if (!bOK) return;
        // The sale goes ahead only if a sell delegate has been registered.
        if (delegateSell != null)
            delegateSell.Invoke(m_treasure, m_sellCount);
    }
    #endregion

    #region delegate

    public static void SetSellDelegate(delSell func)
    {
        // A null func is ignored, so the previous handler stays in place.
        if (func != null)
            delegateSell = func;
    }

    public void HideMyself()
    {
        m_objDi.SetActive(false);
        m_objSellItem.gameObject.SetActive(false);
        m_objUseItem.gameObject.SetActive(false);
        m_objUseAndSellItem.gameObject.SetActive(false);
        m_tooltipCtrl.gameObject.SetActive(false);
        if (m_objChangeName.activeSelf)
        {
            m_objChangeName.SetActive(false);
        }
    }
    
    #endregion
}
