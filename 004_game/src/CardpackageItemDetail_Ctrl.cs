/*
 * Shows one card in a pack's detail list with its name, short description and limit-card marker,
 * plus its chance for guaranteed-choice items. In normal and guaranteed modes a click opens the
 * card or item view. In free-select mode a click reports the card to a static delegate, and a long
 * press or 3D Touch press opens the card view.
 */
using UnityEngine;
using Database;

public class CardpackageItemDetail_Ctrl : MonoBehaviour
{
    public delegate void delOpen(uint cardID, CardpackageItemDetail_Ctrl obj);
    public enum ItemState
    {
        kNormal         = 0,
        kFreeSelect     = 1,  // 免费选择
        kSpecChoice     = 2,  // 必中直选
    }
    // ------------------------------------
    public UILabel                          m_lbName;
    public UILabel                          m_lbSimpleDesc;
    public RoleSelectPlane_ctrl             m_roleSelectPlaneCtrl;
    public CardpackageShopImproveUI         ui;
    public GameObject                       m_trsCardPlane;
    public GameObject                       m_objLimitCard;
    public UILabel                          m_lbSpecChoiceProbability;
    public GameObject                       m_objSelected;
    public uint                             m_cardId;
    public Card                             m_card;
    public bool                             m_isSelected;
    public uint                             m_probability;
    /// <summary>
    /// Hold time before a press counts as long, compared against summed RealTime.deltaTime.
    /// </summary>
    public float longClickDuration = 2;
    public float timeDT;
    public bool isOnPress;
    public ItemState                        m_itemState;
    /// <summary>
    /// Static, so SetDelegate on any item sets the handler for every item.
    /// </summary>
    public static delOpen                   delegateOpen = null;

    public void Init(Card d, CardpackageShopImproveUI tempui, _card_package_item _cpi, ItemState _itemState)
    {
        ui = tempui;
        m_card = d;
        m_lbName.text = d.template.name;
        m_lbSimpleDesc.text = d.template.simple_desc;
        m_objLimitCard.SetActive(_cpi.is_limit_card);
        // The raw value is shown as a percentage after multiplying by 0.001: 12500 shows "12.5%"
        // and 100 shows "0.1%".
        m_lbSpecChoiceProbability.text = ((float)_cpi.special_choice_probability * 0.001f).ToString("0.###") + "%";
        m_probability = _cpi.special_choice_probability;
        m_objSelected.SetActive(false);
        GameObject obj = ui.NGUIAddChild(m_trsCardPlane, ui.LoadMainAsset("ui/rolecardplane") as GameObject);
        m_roleSelectPlaneCtrl = obj.GetComponent<RoleSelectPlane_ctrl>();
        m_roleSelectPlaneCtrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kCardGlance;
        m_itemState = _itemState;
        // The card's template id, which is what the free-select delegate receives.
        m_cardId = d.idcard_template;
        m_isSelected = false;
        // The chance label shows only in kSpecChoice.
        if (m_itemState == ItemState.kFreeSelect)
        {
            m_lbSpecChoiceProbability.gameObject.SetActive(false);
        }
        else if (m_itemState == ItemState.kNormal)
        {
            m_lbSpecChoiceProbability.gameObject.SetActive(false);
        }
        else if (m_itemState == ItemState.kSpecChoice)
        {
            m_lbSpecChoiceProbability.gameObject.SetActive(true);
        }
        m_roleSelectPlaneCtrl.Init(tempui, d);
    }

    public void OnClick()
    {
        if (m_itemState == ItemState.kNormal || m_itemState == ItemState.kSpecChoice)
        {
            if (ui != null)
            {
                // Template types 1 and 7 open the card view; any other type opens a tooltip for a
                // treasure with a count of one.
                if (m_roleSelectPlaneCtrl.card.template.type == 1 || m_roleSelectPlaneCtrl.card.template.type == 7)
                {
                    UIManager.getUI<CardUI>().MyLoading(m_roleSelectPlaneCtrl.card);
                }
                else
                {
                    Treasure temp = new Treasure(m_roleSelectPlaneCtrl.card, 1);
                    UIManager.getUI<TooltipUI>().MyLoading(temp, m_roleSelectPlaneCtrl.card, true, m_roleSelectPlaneCtrl);
                }
            }
        }
        else if (m_itemState == ItemState.kFreeSelect)
        {
            if (delegateOpen != null)
            {
                delegateOpen(m_cardId, this);
            }
        }
    }

    /// <summary>
    /// Only free-select items track the press; the timer restarts on both press and release.
    /// </summary>
    public void OnPress(bool pressed)
    {
        if (m_itemState == ItemState.kFreeSelect)
        {
            isOnPress = pressed;
        }
        timeDT = 0;
    }

    public void SetDelegate(delOpen func)
    {
        delegateOpen = func;
    }
    public void Update()
    {
        if (isOnPress)
        {
            timeDT += RealTime.deltaTime;
            // Fires once per press, because the timer and flag are cleared after the card view
            // opens.
            if (timeDT >= longClickDuration || StaticFuncCtrl.check3DTouchForce())
            {
                timeDT = 0;
                UIManager.getUI<CardUI>().MyLoading(m_card);
                isOnPress = false;
            }
        }
    }
}
