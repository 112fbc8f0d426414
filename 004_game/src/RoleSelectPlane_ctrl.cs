/*
 * Controls one card tile in NGUI card lists and changes its behaviour with the screen mode in
 * m_vassalage. SetShowComponent redraws the tile's badges for the current card. SetSelected and
 * SetSelectedByStrategy add masks for team membership and cost limits. A tap goes to OnClick,
 * which toggles a tick or hands the card id to a static callback. A long press is timed in Update
 * from the flag that OnPress sets and opens card, buddy or treasure details. The static delegates
 * are shared by every tile, so each screen must register its own before use.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/RoleSelectPlane")]
public class RoleSelectPlane_ctrl : RoleSelectBase_Ctrl
{
    /// <summary>
    /// Membership or limit state applied by SetSelected(RoleState); any state other than kOutside
    /// greys the tile with the black mask and marks it selected, except kInOtherTeam, which is
    /// handled only by SetSelectedByStrategy.
    /// </summary>
    public enum RoleState
    {
        kInSoldierTeam = 0,//已经在军队编成中
        kInAdviserTeam = 1,//已经在军师编成中
        kInSameAlias = 2,//与编成中武将同名
        kOutside = 3,//在编成外
        kSoldierCostFull = 4,//士将花费超过金钱限制
        kAdviserCostFull = 5,//军师花费超过金钱限制
        kInOtherTeam = 6,    //在其他战略队伍中
    };

    /// <summary>
    /// Screen mode of the tile; OnClick, Update and SetShowComponent each branch on it to decide
    /// tick toggling, long-press handling and which badges show.
    /// </summary>
    public enum Vassalage
    {
        kTeam = 0,          //将武将编成
        kIntensity = 1,     //强化武将
        kDisassembly = 2,   //分解武将
        kRankUp = 3,        //转生武将
        kSelectLeader = 4,  //队长选择(编队时当队长marker闪时点击武将图片弹出详细信息)
        kCardGlance = 5,    //武将一览
        kImportanceSelected = 6,   //武将重要选择界面（不可选择）
        kSelectAdviser = 7, //军师选择
        kOption = 8,        //ステータスプレート部分清楚
        kFriend = 9,        //友方选择
        kTrainingTeam = 10,  //武将修行
        kStarUp = 11,        //武将觉醒
        kRecycle = 12        //回收
    };

    public delegate void delChangeState(uint id,GameObject go);
    public delegate void delHidePlane();
    public delegate void delRecordScrollBarValue();
    public delegate void delSelected(uint id,RoleSelectPlane_ctrl rp);
    public delegate void delegateDetailUI(Database.Card d, RoleSelectBase_Ctrl ctrl, bool is_from_team);
    public delegate void delegateDetailBuddyUI(Database.Buddy b);
    public delegate void delegateDetailTooltip(Database.Treasure treasure, Database.Card card,bool bNeedLoading,RoleSelectPlane_ctrl myself);

    public bool isBase;
    public RoleState m_roleState = RoleState.kOutside;
	public bool isSelect;
	/// <summary>
	/// These callbacks are static, so one registration serves every tile and a later Set... call
	/// replaces the earlier one for all of them.
	/// </summary>
	public static delHidePlane				delegateHp;
	public static delSelected				delegateRP;
    public static delRecordScrollBarValue   delegateRecord;     // Biaoji ScrollBar value
    public static delegateDetailUI          DetailUI;
    public static delegateDetailBuddyUI     DetailBuddyUI;
    public static delegateDetailTooltip     DetailTooltipUI;
    public bool                             m_isDraging;        // 拖动状态标记
    public UIScrollView							scrollView;
    [SerializeField][HideInInspector] UIScrollView						draggablePanel;
    public UISprite m_sprAdviserLabel;              // In Adviser State
    public Vassalage m_vassalage;

    public UISprite m_sprSoldierCostFull;
    public UISprite m_sprAdviserCostFull;

    public UISprite m_blackSpriteTick;
    /// <summary>
    /// Strategy team id shown on m_objInTeam, or -1 when the card is in no other team;
    /// SetShowComponent resets it and SetSelected hides the badge only while it is -1.
    /// </summary>
    [HideInInspector] public int m_inTeamID = -1;

    public GameObject m_objUp;
    public UILabel m_lbMoney;
     [HideInInspector] public uint m_uintMoney;
    public UISprite m_sprLock;
    public UISprite m_sprBusy;
    public UISprite m_sprLevelUnder;

    public GameObject m_disassemlyObj;

    public GameObject m_objAllLabelWidget;
    public UISprite m_sprNewLabel;
    public UISprite m_sprWeaponTypeError;
    public UISprite m_sprWeaponStarNotEnough;
    public UISprite m_sprEvolusion;
    public UILabel  m_lbExclusive;          // 专属显示
    public UILabel m_lbFashionName;          // 服饰名显示
    public GameObject m_objInTeam;
    public UILabel m_lbInTeam;
    
    public static delChangeState delegateCS = null;
    /// <summary>
    /// Only the three plain states clear the old labels first; for the same-alias and cost-full
    /// states, labels that an earlier call turned on stay visible alongside the new one.
    /// </summary>
    public void SetSelected(RoleState _roleState)
    {
        if (_roleState == RoleState.kInAdviserTeam || _roleState == RoleState.kInSoldierTeam || _roleState == RoleState.kOutside)
        {
            ResetMaskActive();
			}
        m_sprBlackMask.SetActive(false);

        switch (_roleState)//下方需详细状态，有特殊需求
        {
            case RoleState.kInSoldierTeam:
                m_sprBlackMask.SetActive(true);
                m_sprBlackLabel.gameObject.SetActive(true);
                isSelect = true;
                break;
            case RoleState.kInAdviserTeam:
                m_sprBlackMask.SetActive(true);
                m_sprAdviserLabel.gameObject.SetActive(true);
                isSelect = true;
                break;
            case RoleState.kInSameAlias:
                m_sprBlackMask.SetActive(true);
                isSelect = true;
					break;
            case RoleState.kOutside:
                // 正常处理
                isSelect = false;
                break;
            case RoleState.kSoldierCostFull:	//士将费用超过上限
                m_sprBlackMask.SetActive(true);
                m_sprSoldierCostFull.gameObject.SetActive(true);
                isSelect = true;
                break;
            case RoleState.kAdviserCostFull://军师费用超过上限
                m_sprBlackMask.SetActive(true);
                m_sprAdviserCostFull.gameObject.SetActive(true);
                isSelect = true;
                break;
            default :
                break;
        }

        if (-1 == m_inTeamID)
            m_objInTeam.SetActive(false);
        m_roleState = _roleState;
    }
    public void SetSelectedByStrategy(RoleState _roleState, int _teamId)
    {
        // Converts the absolute team id into a zero-based offset from
        // Database.Character.strategy_team; a team id two above that base shows "3" on the badge.
        int black_mask_id = _teamId - (int)Database.Character.strategy_team;
        m_inTeamID = _teamId;
        // Only kInOtherTeam changes the display; every call still stores _teamId, so SetSelected
        // later keeps the badge because m_inTeamID is no longer -1.
        switch (_roleState)
        {
            case RoleState.kInOtherTeam:
                m_objInTeam.SetActive(true);
                m_lbInTeam.text = (black_mask_id + 1).ToString();
                break;
        }
         
    }
    //清理头像上的图片信息的信号量
    public void ResetMaskActive()
    {
        m_sprBlackMask.SetActive(false);
        m_sprBlackLabel.gameObject.SetActive(false);
        m_sprAdviserLabel.gameObject.SetActive(false);
        m_sprSoldierCostFull.gameObject.SetActive(false);
        m_sprAdviserCostFull.gameObject.SetActive(false);
    }

    public virtual void OnEnable()
    {
        // Moves a panel reference serialized under the old field name into scrollView, but
        // FindScrollView below still overwrites it with the nearest parent UIScrollView, even when
        // that lookup finds none.
        if (scrollView == null && draggablePanel != null)
        {
            scrollView = draggablePanel;
            draggablePanel = null;
        }
        FindScrollView();
    }
    protected override void Start()
    {
        base.Start();
        FindScrollView();
        m_isDraging = false;
        // One second of holding is needed before Update treats a press as a long press.
        longClickDuration = 1f;
    }
    public virtual void FindScrollView()
    {
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(transform);
        scrollView = sv;
    }

    public override void OnClick()
    {
        // A force touch skips every mode check and opens the detail view directly, after the
        // scroll position is recorded so the list can be restored later.
        if (StaticFuncCtrl.check3DTouchForce())
        {
            if (delegateRecord != null)
            {
                delegateRecord();
            }

            SwitchCardUIOrOpenTooltip();
            return;
        }


        // Resets the long-press timer so the release that ends a tap does not also count toward a
        // long press.
        timeDT = 0;
        if (m_vassalage == Vassalage.kOption) return;
        else if (m_vassalage == Vassalage.kCardGlance)
        {
            isOnPress = false;
            if (null != m_sprBlackMask)
            {
                m_sprBlackMask.SetActive(false);
            }
            
            if (delegateRecord != null)
            {
                delegateRecord();
            }

            //下面是点击头像弹出菜单
            SwitchCardUIOrOpenTooltip();
            return;
        }

        // In these multi-pick modes a tap flips the selection tick, then falls through to
        // delegateCS below so the owning screen can update its pick list.
        if (m_vassalage == Vassalage.kIntensity ||
            m_vassalage == Vassalage.kRankUp||            
            m_vassalage == Vassalage.kSelectLeader ||
            m_vassalage == Vassalage.kStarUp ||
            m_vassalage == Vassalage.kRecycle)
        {
            isSelect = !isSelect;
            m_blackSpriteTick.gameObject.SetActive(isSelect);
        }

        if (m_vassalage == Vassalage.kDisassembly)
        {
            isSelect = !isSelect;
            m_blackSpriteTick.gameObject.SetActive(isSelect);
            m_disassemlyObj.SetActive(isSelect);
        }

        // Importance selection reports through delegateRP, friend mode opens buddy details, and
        // every other mode, including the toggling ones above, reports through delegateCS when it
        // is set.
        if (m_vassalage == Vassalage.kImportanceSelected)
        {
            m_sprBlackMask.SetActive(false);
            delegateRP(card.id, this);
        }
        else if (m_vassalage == Vassalage.kFriend)
        {
            if (null != buddy && null != DetailBuddyUI)
            {
                DetailBuddyUI(buddy);
            }
        }
        else if (null != delegateCS)
            delegateCS(card.id, this.gameObject);
    }

    public static void SetChangeDelegate(delChangeState func)
    {
        delegateCS = func;
    }
    public static void SetHidePlaneDelegate(delHidePlane func)
    {
        delegateHp = func;
    }

    public static void SetSelectedDelegate(delSelected func)
    {
        delegateRP = func;
    }

    public static void SetDelRecordScrollBarValue(delRecordScrollBarValue func)
    {
        delegateRecord = func;
    }


    /// <summary>
    /// Unlike SetSelected(RoleState), this uses m_blackSprite rather than the mask object and also
    /// writes isSelect; justSetBlackSprite below changes only the visuals.
    /// </summary>
    public virtual void SetSelected(bool bSelected)
    {
        m_blackSprite.gameObject.SetActive(bSelected);
        if (m_sprBlackLabel != null)
        {
            m_sprBlackLabel.gameObject.SetActive(bSelected);
        }
        isSelect = bSelected;
    }
    public virtual void justSetBlackSprite(bool bSelected)
    {
        m_blackSprite.gameObject.SetActive(bSelected);
        if (m_sprBlackLabel != null)
        {
            m_sprBlackLabel.gameObject.SetActive(bSelected);
        }
    }

    /// <summary>
    /// Presses are forwarded to the parent scroll view so a drag that starts on a tile still
    /// scrolls the list; SendMessage with DontRequireReceiver raises no error when no receiver
    /// exists.
    /// </summary>
    public virtual void OnPress(bool pressed)
    {
        isOnPress = pressed;
        timeDT = 0;
        if (scrollView && enabled && NGUITools.GetActive(gameObject))
        {
            scrollView.Press(pressed);
            scrollView.SendMessage("SetPressObject", gameObject, SendMessageOptions.DontRequireReceiver);

            if (!pressed)
            {
                // On release the scroll view is looked up again from the current parents, so the
                // next press goes to whichever list now contains the tile.
                scrollView = NGUITools.FindInParents<UIScrollView>(transform);
            }
        }
    }

    public virtual void OnDrag(Vector2 delta)
    {
        if (scrollView && NGUITools.GetActive(this))
        {
            scrollView.Drag();
            // Setting this flag cancels any pending long press: Update clears both it and
            // isOnPress on the next frame.
            m_isDraging = true;
        }
    }

    public virtual void OnDragStart()
    {
        if (scrollView && NGUITools.GetActive(this))
        {
            scrollView.DragStartTime = Time.realtimeSinceStartup;
        }
    }

    public virtual void OnScroll(float delta)
    {
        if (scrollView && NGUITools.GetActive(this))
        {
            scrollView.Scroll(delta);
        }
    }

    /// <summary>
    /// Long-press detection runs only while pressed and not dragging; at 60 frames per second about
    /// 60 frames add up to longClickDuration, or a force touch fires at once.
    /// </summary>
    public virtual  void Update()
    {
        if (isOnPress == true && m_isDraging == false)
        {
            timeDT += RealTime.deltaTime;
            if (timeDT >= longClickDuration || StaticFuncCtrl.check3DTouchForce())
            {
                // The timer resets and isOnPress is cleared below, so each press opens details at
                // most once.
                timeDT = 0;

                // In these modes a long press on a role card first calls the hide callback before
                // the detail view opens.
                if (m_vassalage == Vassalage.kIntensity ||
                m_vassalage == Vassalage.kRankUp ||
                m_vassalage == Vassalage.kSelectLeader ||
                m_vassalage == Vassalage.kImportanceSelected ||
                m_vassalage == Vassalage.kOption ||
                m_vassalage == Vassalage.kStarUp ||
                m_vassalage == Vassalage.kRecycle)
                {
                    if (delegateHp != null)
                    {
                        if (card.template.type == StaticValue.TYPE_ROLE)
                        {
                            delegateHp();                            
                        }
                    }
                }
                if (m_vassalage == Vassalage.kCardGlance)
                {
                    if (delegateRecord != null)
                    {
                        delegateRecord();
                    }
                }

                // 下面这一段是点击图标的长按处理
                if (DetailBuddyUI != null && buddy != null)
                {
                    DetailBuddyUI(buddy);
                }
                else if (card != null)
                {
                    if (this.isBase)
                    {
                        Database.Card c = new Database.Card(card.idcard_template);
                        DetailUI(c, this, false);
                    }
                    else if (card.template.type != StaticValue.TYPE_ROLE && card.template.type != StaticValue.TYPE_FASHION)
                    {
                        if (null != DetailTooltipUI)
                        {
                            Database.Treasure t = new Database.Treasure(this.card, StaticValue.TREASURE_FOUND_SRC_TYPE_BASIC);
                            DetailTooltipUI(t, this.card, true, this);
                        }
                    }
                    else if (DetailUI != null)
                    {
                        DetailUI(card, this, m_vassalage == Vassalage.kTeam);
                    }
                }
                isOnPress = false;
            }
        }
        // Drag detection clears the flags after the long-press check, so a tile that was dragged
        // in this frame cannot fire a long press on a later one.
        if (m_isDraging == true)//滑动检测
        {
            m_isDraging = false;
            isOnPress = false;
        }
    }

    /// <summary>
    /// Rebuilds every per-card decoration from the current card, first hiding badges, the up arrow
    /// and the disassembly marker left by an earlier call; base.SetShowComponent runs last.
    /// </summary>
    public override void SetShowComponent()
    {
        m_inTeamID = -1;

        if (m_lbAdvancedNum != null)
        {
            if (card.advanced != 0)
            {
                m_lbAdvancedNum.gameObject.SetActive(true);
                // Advance level shows as "+N", for example "+3" when card.advanced is 3, and is
                // hidden at 0.
                m_lbAdvancedNum.text = "+" + card.advanced.ToString();
            }
            else
            {
                m_lbAdvancedNum.gameObject.SetActive(false);
            }
        }

        if (m_objAllLabelWidget != null)
        {
            foreach (Transform child in m_objAllLabelWidget.transform)
            {
                if (child.gameObject.activeSelf)
                {
                    child.gameObject.SetActive(false);
                }
            }
        }

        if (m_objUp != null && m_objUp.activeSelf)
        {
            m_objUp.SetActive(false);
        }

        if (m_disassemlyObj != null && m_disassemlyObj.activeSelf == true)
        {
            m_disassemlyObj.SetActive(false);
        }

        isSelect = false;

        if (m_sprNewLabel != null)
        {
            // In card glance the new badge is only switched on here, never off; in every other
            // mode it is forced off.
            if (m_vassalage == Vassalage.kCardGlance)
            {
                if (this.card.isNewCard())
                {
                    m_sprNewLabel.gameObject.SetActive(true);
                }
            }
            else
            {
                m_sprNewLabel.gameObject.SetActive(false);
            }
        }

        // In these modes a single status badge comes from the card's disassembly check: soldier
        // team, adviser team, training busy or locked, while the other results show nothing.
        if (m_vassalage == Vassalage.kImportanceSelected ||
            m_vassalage == Vassalage.kTeam ||
            m_vassalage == Vassalage.kSelectAdviser ||
            m_vassalage == Vassalage.kTrainingTeam ||
            m_vassalage == Vassalage.kCardGlance)
        {
            UISprite spr = null;
            switch (card.isCanCardDisassembly())
            {
                case StaticValue.ADVISE_CARD_UNDISASSEMBLE:
                    break;
                case StaticValue.TEAM_IN_SOLDIER:
                    spr = m_sprBlackLabel;
                    break;
                case StaticValue.TEAM_IN_ADVISER:
                    spr = m_sprAdviserLabel;
                    break;
                case StaticValue.IN_TRAININ:
                    spr = m_sprBusy;
                    break;
                case StaticValue.UNOWN_CARD:
                    break;
                case StaticValue.SOLDIER_CARD_DISASSEMBLE:
                    break;
                case StaticValue.ADVISE_CARD_DISASSEMBLE:
                    break;
                case StaticValue.CARD_LOCKED:
                    spr = m_sprLock;
                    break;
                case StaticValue.TEAM_IN_ST:
                    break;
                    
                default:
                    break;
            }

            if (null != spr)
            {
                spr.gameObject.SetActive(true);
            }
        }
        else
        {
            // In the remaining modes the lock badge takes precedence, and busy shows only for an
            // unlocked card.
            if (card.isLocked())
            {
                m_sprLock.gameObject.SetActive(true);
            }
            else if (card.isBusy())
            {
                m_sprBusy.gameObject.SetActive(true);
            }
        }

        if (m_sprWeaponStarNotEnough != null)
        {
            m_sprWeaponStarNotEnough.gameObject.SetActive(false);
        }
        if (m_sprWeaponTypeError != null)
        {
            m_sprWeaponTypeError.gameObject.SetActive(false);
        }
        if (m_sprEvolusion != null)
        {
            m_sprEvolusion.gameObject.SetActive(false);
        }

		
        
        base.SetShowComponent();
    }

    // 顧問表示
    public void adviserSetShowComponent()
    {
        // Adds icons for every enabled adviser speciality of the card's template; icons are only
        // turned on, so hideAdviserComponent must run first to clear a previous card's icons.
        Database.CardSpecs s = Global.character_.GetCardSpecs(card.idcard_template);
        foreach (Database.CardSpecs.SpecData d in s.m_cardAdviserSpecialityList)
        {
            if (d.m_isEnable == true)
            {
                setAdviserIcon(d.m_spec.adviser_type);
            }
        }
    }

    /// <summary>
    /// Reads num as bit flags: bit 0 shows money up, bit 1 power up and bit 2 reinforce; for
    /// example 5 (binary 101) shows money up and reinforce, and each set bit also turns on the
    /// shared support frame.
    /// </summary>
    public void setAdviserIcon(byte num)
    {
        if ((num & 1) == 1)
        {
            m_objSupport.SetActive(true);
            m_sprSupportBG.gameObject.SetActive(true);
            m_sprMoneyUp.gameObject.SetActive(true);
        }

        if (((num >> 1) & 1) == 1)
        {
            m_objSupport.SetActive(true);
            m_sprSupportBG.gameObject.SetActive(true);
            m_sprPowerUp.gameObject.SetActive(true);
        }

        if (((num >> 2) & 1) == 1)
        {
            m_objSupport.SetActive(true);
            m_sprSupportBG.gameObject.SetActive(true);
            m_sprReinforce.gameObject.SetActive(true);
        }
        
    }

    // 顧問表示OFF
    public void hideAdviserComponent()
    {
        m_sprMoneyUp.gameObject.SetActive(false);
        m_sprPowerUp.gameObject.SetActive(false);
        m_sprReinforce.gameObject.SetActive(false);
        m_objSupport.SetActive(false);
        m_sprSupportBG.gameObject.SetActive(false);
    }
    /// <summary>
    /// Refreshes only the lock badge and level text, such as "lv12", from the current card.
    /// </summary>
    public void updateMyselfFromCardUI() {

        //这边只需要等级和锁就可以的
        if (m_sprLock != null) {
            m_sprLock.gameObject.SetActive(card.locked);
        }
        m_labelLevel.text = "lv" + card.level;
    }
    public override void ReturnUpdate(Database.Card _card)
    {
        base.ReturnUpdate(_card);
        // The card is stored before the refresh so the level and lock are read from the returned
        // card.
        this.card = _card;
        updateMyselfFromCardUI();
    }
    /// <summary>
    /// Adds up localPosition from the tile to the hierarchy root, ignoring rotation and scale; a
    /// tile at (10,0,0) under a parent at (100,50,0) under a root at the origin gives (110,50,0).
    /// </summary>
    public Vector3 getUIPos()
    {
        Vector3 v3;
        v3 = new Vector3();

        v3 += gameObject.transform.localPosition;

        GameObject go = gameObject;
        while (go.transform.parent != null)
        {
            go = go.transform.parent.gameObject;
            v3 += go.transform.localPosition;
        }

        return v3;
    }

    public void SwitchCardUIOrOpenTooltip()
    {
        // Cards whose template is neither a role nor fashion are shown as a treasure tooltip built
        // from the basic source type; role and fashion cards open DetailUI as not coming from a
        // team.
        if (card.template.type != StaticValue.TYPE_ROLE && card.template.type != StaticValue.TYPE_FASHION)
        {
            if (null != DetailTooltipUI)
            {
                Database.Treasure t = new Database.Treasure(card, StaticValue.TREASURE_FOUND_SRC_TYPE_BASIC);

                DetailTooltipUI(t, card, true, this);
            }
        }
        else if (null != DetailUI)
        {
            DetailUI(card, this, false);
        }
    }

    
}
