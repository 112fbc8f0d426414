/*
 * Two Unity behaviours for a card-package advertisement panel. AdvertisementOnDrag_Ctrl records
 * the pointer position when a drag starts and when it ends. For a horizontal move larger than
 * m_minDis, it tells the UICenterOnChildTeamEvent found among its parents to step left or right.
 * Advertisement_Ctrl gets its package through Init, and each time it is enabled it restarts its
 * child tweens. It then shows a reputation progress bar, or, once reputation reaches the package
 * maximum, the got or can-get marker. sc_getreputationcard handles the reply to a reputation-card
 * claim by opening DrawCardPerformUI and passing it to the static delegate set by SetDel.
 */
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

using UnityEngine;

public class AdvertisementOnDrag_Ctrl : MonoBehaviour
{
    public Vector3 m_touchBeganPos;
    public Vector3 m_touchEndPos;


    public UICenterOnChildTeamEvent m_centerOnChild;

    /// <summary>
    /// Minimum horizontal travel in screen pixels. A move of exactly this amount counts as no
    /// swipe, because the first check in OnDragEnd uses &lt;=.
    /// </summary>
    public float m_minDis = 10f;

    void OnDragStart()
    {
        m_touchBeganPos = Input.mousePosition;
        if (m_centerOnChild == null)
        {
            // Looked up on the first drag and kept for later drags. If no parent has the component
            // it stays null, and swipes then change nothing.
            m_centerOnChild = NGUITools.FindInParents<UICenterOnChildTeamEvent>(gameObject);
        }
    }

    void OnDragEnd()
    {
        m_touchEndPos = Input.mousePosition;

        // Only x is compared. With m_minDis 10: start x 100 and end x 150 gives +50, so LeftMove
        // runs. End x 40 gives -60, so RightMove runs. End x 105 returns here.
        if (Mathf.Abs(m_touchEndPos.x - m_touchBeganPos.x) <= m_minDis)
            return;

        if (m_touchEndPos.x - m_touchBeganPos.x >= m_minDis)
        {

            if (m_centerOnChild != null)
            {
                m_centerOnChild.LeftMove();
                m_centerOnChild.SetTimeToSize();
            }
            return;
        }
        else if (m_touchEndPos.x - m_touchBeganPos.x <= -m_minDis)
        {
            if (m_centerOnChild != null)
            {
                m_centerOnChild.RightMove();
                m_centerOnChild.SetTimeToSize();
            }
            return;
        }
     
    }
}


public class Advertisement_Ctrl : MonoBehaviour
{

    /// <summary>
    /// Set by Init. OnEnable skips all its work while this is null, so Init has to run before the
    /// object is enabled.
    /// </summary>
    public Database.CardPackage cardPackage;

    public int m_cardPackageId;

    /// <summary>
    /// Current and maximum reputation, re-read on every OnEnable from the character's package
    /// record and from the package template.
    /// </summary>
    private uint m_reputation;
    private uint m_reputationMax;

    public UIProgressBar m_pbReputation;
    public UILabel m_lbReputation;

    public UISprite m_sprReputationed;

    public GameObject m_objCanGetReputation;

    public GameObject m_objReputation;

    public delegate void hidePrevUI_delgate(BaseUI _ui);
    /// <summary>
    /// Static, so one callback serves every instance. sc_getreputationcard invokes it directly on
    /// success, so SetDel must have run before then.
    /// </summary>
    public static hidePrevUI_delgate delegateHidePrevUI;
    public UILabel m_lbExtraShow;

    public void Init(Database.CardPackage _tempcardpackage)
    {
        cardPackage = _tempcardpackage;
    }

    public static void SetDel(hidePrevUI_delgate func)
    {
        delegateHidePrevUI = func;
    }

    public void GetReputationCard()
    {
    }

    /// <summary>
    /// Reply handler taking (packet, argument), and a null packet is ignored. A result of 1 takes
    /// the success path: the granted card is fetched by id from the character's card table, wrapped
    /// in a one-element list and shown through DrawCardPerformUI. Any other result goes to
    /// BaseUI.HandlePacketError.
    /// </summary>
    public void sc_getreputationcard(object pktObj,object arg)
    {
        if (pktObj == null)
            return;

        SCGetReputationCard_0x209 _CARDINFO = pktObj as SCGetReputationCard_0x209;

        if (_CARDINFO.result == 1)
        {
            System.Collections.Generic.List<Database.Card> tempcardlist = new System.Collections.Generic.List<Database.Card>();

            tempcardlist.Add(Global.character_.cards[_CARDINFO.card.id]);

            DrawCardPerformUI dcpui = UIManager.getUI<DrawCardPerformUI>();

            if (dcpui != null)
            {
                dcpui.MyLoading(tempcardlist,false,false);
                delegateHidePrevUI(dcpui);
            }
        }
        else
            BaseUI.HandlePacketError(_CARDINFO.result);
    }

    public void OnEnable()
    {
        if (cardPackage != null)
        {
            // Restarts every child that answers these messages. DontRequireReceiver lets children
            // without these methods be skipped quietly.
            gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
            gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);

            m_reputation = Global.character_.card_packages[cardPackage.card_package_id].reputation;
            m_reputationMax = cardPackage.template.reputation_max;

            // Mode2 hides the bar and label and picks the got or can-get marker. The below-maximum
            // branch then turns the bar back on and hides both markers.
            Mode2();
            if (m_reputation < m_reputationMax)
            {
                if (m_objReputation != null)
                    m_objReputation.SetActive(true);
                m_pbReputation.gameObject.SetActive(true);
                m_lbReputation.gameObject.SetActive(true);
                m_lbReputation.transform.parent.gameObject.SetActive(true);
                m_lbReputation.text = m_reputation.ToString() + "/" + m_reputationMax.ToString();
                // The float cast avoids integer division of the two uints. Example: 30 of 120
                // shows "30/120" with a bar value of 0.25.
                m_pbReputation.value =(float) m_reputation / m_reputationMax;
                m_objCanGetReputation.SetActive(false);
                m_sprReputationed.gameObject.SetActive(false);
            }
            else
            {
                // At or above the maximum, the label is capped to max/max and the bar filled.
                // Mode2 then hides both again and shows the marker chosen by cardPackage.got.
                if (m_lbReputation != null)
                {
                    m_lbReputation.text = m_reputationMax.ToString() + "/" + m_reputationMax.ToString();
                }
                if (m_pbReputation != null)
                {
                    m_pbReputation.value = 1f;
                }
                if (m_objReputation != null)
                {
                    m_objReputation.SetActive(false);
                }
                Mode2();
            }

            if (m_lbExtraShow != null)
            {
                // Only packages whose cost type is ActiveCoin put the character's activity coin
                // count in this label. For other packages it keeps its earlier text.
                if (cardPackage.template.costType == (int)Item_Type.ActiveCoin)
                {
                    m_lbExtraShow.text = Global.character_.activity_coin.ToString();
                }
            }
        }
    }


    /// <summary>
    /// Same marker choice as the end of Mode2, but with no null checks and without hiding the bar
    /// or label.
    /// </summary>
    public void Mode1()
    {
        if (cardPackage.got)
        {
            m_sprReputationed.gameObject.SetActive(true);
            m_objCanGetReputation.SetActive(false);
        }
        else
        {
            m_sprReputationed.gameObject.SetActive(false);
            m_objCanGetReputation.SetActive(true);
        }       
    }

    /// <summary>
    /// Every reference is null-checked, so absent scene objects are skipped. The markers change
    /// only when the package and both marker objects are set.
    /// </summary>
    public void Mode2()
    {
        if (m_pbReputation != null)
        {
            m_pbReputation.gameObject.SetActive(false);
        }

        if (m_lbReputation != null)
        {
            m_lbReputation.gameObject.SetActive(false);
            if (m_lbReputation.transform.parent != null)
            {
                m_lbReputation.transform.parent.gameObject.SetActive(false);
            }
        }

        if (cardPackage != null && m_sprReputationed != null && m_objCanGetReputation != null)
        {
            if (cardPackage.got)
            {
                m_sprReputationed.gameObject.SetActive(true);
                m_objCanGetReputation.SetActive(false);
            }
            else
            {
                m_sprReputationed.gameObject.SetActive(false);
                m_objCanGetReputation.SetActive(true);
            }
        }
    }
}
