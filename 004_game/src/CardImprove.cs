/*
 * Drives a card detail screen. CardFashion_ctrl fills a grid with one CardFashionItem_ctrl per
 * fashion record and shows the current fashion's portrait, its two CardFashionSpec_ctrl speciality
 * icons and its description. Item buttons call back into the CardUI returned by UIManager: buy
 * opens the shop, select switches the shown fashion, and use sends request 0x16B, whose success
 * reply makes CardUI apply the fashion. CardImprove_Ctrl keeps four view flags (role, weapon,
 * strategy, equip) of which each switch method leaves only one set, opens detail popups, destroys
 * speciality icon objects and passes upgrade actions on to CardUI. Each controller's Init must run
 * before its other methods, because they read the ui or m_cardUI reference that Init stores.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One entry in the fashion grid; it holds a fashion record and shows which of buy, use, in-use and
/// the objUnlocked marker apply to it.
/// </summary>
public class CardFashionItem_ctrl : BaseItem {
    public CardFashionItem_ctrl(){}

    /// <summary>
    /// Init sets this, and Remake replaces it with fresher character data when that data is found.
    /// </summary>
    public Database.CardFashion data;
    public UITexture tex;
    public UILabel lblName;
    public GameObject objBuy;
    public GameObject objUsing;
    public GameObject objUnlocked;
    public GameObject objUse;
    public UIButton btnSelected;
    public UIToggle toggle;

    /// <summary>
    /// objUnlocked shows while the fashion is still locked, and objUsing shows while it is worn.
    /// With fashion_only the entry is display only: buy and use are hidden and the select button is
    /// disabled. Otherwise a locked fashion with gain_method 1 shows buy, and an unlocked fashion
    /// that is not worn shows use.
    /// </summary>
    public void Init(BaseUI ui, Database.CardFashion d, bool fashion_only)
    {
        data = d;
        objUnlocked.SetActive(!d.unlocked);
        objUsing.SetActive(d.in_use);
        if (fashion_only) {
            objBuy.SetActive(false);
            objUse.SetActive(false);
            btnSelected.enabled = false;
        } else {
            // Only gain_method 1 offers a buy button, so a locked fashion with any other gain
            // method shows neither buy nor use.
            objBuy.SetActive(!d.unlocked && d.template.gain_method== 1);
            objUse.SetActive(d.unlocked && !d.in_use);
            btnSelected.enabled = true;
        }

        lblName.text = d.template.name;

        // uv_team picks the part of the portrait texture that is drawn.
        tex.mainTexture = ui.LoadTexture(d.unit_model.portrait);
        tex.uvRect = d.unit_model.uv_team;
    }

    /// <summary>
    /// The CardUI from UIManager is used without a null check, so that UI must exist when the buy
    /// button is pressed.
    /// </summary>
    public void Buy()
    {
        CardUI c = UIManager.getUI<CardUI>();
        c.FashionShop();
    }

    /// <summary>
    /// Sends the card template id and this fashion's id, and registers sc_cardfashion_use_0x16B as
    /// the reply handler for the same opcode.
    /// </summary>
    public void Use()
    {
        game.net.data.CtoS.CSCardFashionUse_0x16B pkt = new game.net.data.CtoS.CSCardFashionUse_0x16B();
        pkt.idcard_template = data.template.idcard_template;
        pkt.idcard_fashion = data.id;
        Global.m_client.Send<game.net.data.CtoS.CSCardFashionUse_0x16B>((ushort)0x16B, pkt, new game.net.Handler.delegate_handler(sc_cardfashion_use_0x16B));
    }

    /// <summary>
    /// A null reply is ignored. Result 1 counts as success and lets CardUI apply the fashion, and
    /// any other result code goes to the shared packet error handler.
    /// </summary>
    void sc_cardfashion_use_0x16B(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCCardFashionUse_0x16B pkt = pktObj as game.net.data.StoC.SCCardFashionUse_0x16B;
        if (pkt.result == 1) {
            CardUI c = UIManager.getUI<CardUI>();
            c.UseFashion();
        } else {
            BaseUI.HandlePacketError(pkt.result);
        }
    }

    /// <summary>
    /// Rereads the record by id from the character data and keeps the old record if the lookup
    /// returns null. It then recomputes the same flags as Init's non fashion_only branch, so buy
    /// and use can reappear even on an entry built with fashion_only, and btnSelected is left as it
    /// was.
    /// </summary>
    public void Remake()
    {
        Database.CardFashion d = Global.character_.getCardFashion(data.id);
        if (d != null)
            data = d;
        objUsing.SetActive(data.in_use);
        objUse.SetActive(data.unlocked && !data.in_use);
        objBuy.SetActive(!data.unlocked && data.template.gain_method == 1);
        objUnlocked.SetActive(!data.unlocked);
    }

    /// <summary>
    /// Only the fashion id is passed, and CardUI resolves the record itself.
    /// </summary>
    public void Selected()
    {
        CardUI c = UIManager.getUI<CardUI>();
        c.SwitchFashion(data.id);
    }
}

/// <summary>
/// Shows one fashion speciality icon with a lock overlay. A click opens that speciality's detail
/// popup.
/// </summary>
public class CardFashionSpec_ctrl : BaseItem {
    public CardFashionSpec_ctrl(){}

    uint spec_id;
    Database._speciality spec;
    public UITexture texIcon;
    public GameObject objLock;

    /// <summary>
    /// An id of 0 hides the whole icon. The template is fetched twice: once into spec for OnClick,
    /// and once to build the icon path "icon/skill/" plus tex_icon. If the template is missing,
    /// spec stays null and the texture keeps whatever it showed before.
    /// </summary>
    public void Init(BaseUI ui, uint id, bool bUnlocked)
    {
        spec_id = id;
        spec = Global.getTemplate("speciality", spec_id) as Database._speciality;
        gameObject.SetActive(id != 0);
        objLock.SetActive(!bUnlocked);
        Database._speciality s = Global.getTemplate("speciality", id) as Database._speciality;
        if (s != null) {
            texIcon.mainTexture = ui.LoadTexture("icon/skill/" + s.tex_icon);
        }
    }

    /// <summary>
    /// Here CardUI is null checked before use. The stored template and the icon's current texture
    /// are passed on, so the popup shows the same picture.
    /// </summary>
    public void OnClick()
    {
        CardUI c = UIManager.getUI<CardUI>();
        if (c!=null) c.m_cardCtrl.OpenSpecDetail(spec, texIcon.mainTexture);
    }
}

/// <summary>
/// Fashion panel. It lists every fashion of a card and shows the one in cur_fashion, with a timed
/// transition tween when the selection changes.
/// </summary>
public class CardFashion_ctrl : Base_ctrl {
    public CardFashion_ctrl(){}

    /// <summary>
    /// Stored by Init and used by ReplaceFashion, so Init must run before any switch or refresh.
    /// </summary>
    BaseUI ui;

    public UIGrid gridItems;
    public UITexture texRole;
    public UITexture texRoleShadow;
    /// <summary>
    /// Entries are keyed by fashion id. Init rebuilds them completely on each call.
    /// </summary>
    public Dictionary<uint, CardFashionItem_ctrl> fashionItems = new Dictionary<uint, CardFashionItem_ctrl>();
    public CardFashionSpec_ctrl specOwn_ctrl, specUse_ctrl;
    public TweenResetPlay trpSwitch;
    public UILabel lbDesc;
    public GameObject objDesc;

    Database.CardFashion cur_fashion;

    /// <summary>
    /// Old entries are removed with DestroyImmediate so they are already gone when
    /// gridItems.Reposition lays out the new children in the same frame. A deferred Destroy would
    /// leave them counted. fashion_id must be a key of card_fashions: the toggle step checks for
    /// it, but the cur_fashion lookup uses the indexer and throws if the key is absent.
    /// </summary>
    public void Init(BaseUI _ui, Database.Card _card, Dictionary<uint, Database.CardFashion> card_fashions, uint fashion_id, bool fashion_only) {
        Visible();

        ui = _ui;

        foreach (var item in fashionItems.Values) {
            DestroyImmediate(item.gameObject);
        }
        fashionItems.Clear();

        foreach (var cf in card_fashions.Values) {
            // Each entry is a new instance of the "fashion_item" prefab from the UI's base bundle,
            // added as a child of the grid.
            GameObject go = _ui.NGUIAddChild(gridItems.gameObject, BaseAsset.LoadAsset(_ui.basebundle, "fashion_item") as GameObject);
            CardFashionItem_ctrl ctrl = go.GetComponent<CardFashionItem_ctrl>();
            ctrl.Init(_ui, cf, fashion_only);
            fashionItems[cf.id] = ctrl;
        }
        if (fashionItems.ContainsKey(fashion_id))
            fashionItems[fashion_id].toggle.value = true;
        gridItems.Reposition();

        cur_fashion = card_fashions[fashion_id];
        ReplaceFashion();
    }

    /// <summary>
    /// cur_fashion changes at once, but the visible swap waits 0.3 s. Input is blocked for the same
    /// 0.3 s while the tween plays forward, and then ReplaceFashion swaps the content and plays the
    /// tween back. Invoke uses the method name as a string, so renaming ReplaceFashion silently
    /// stops the swap.
    /// </summary>
    public void SwitchFashion(Database.CardFashion cf)
    {
        cur_fashion = cf;
        BaseUI.EnableCover(0.3f);
        trpSwitch.ResetAndPlayForward();
        Invoke("ReplaceFashion", 0.3f);
    }

    /// <summary>
    /// Redraws the panel from cur_fashion. The role image and its shadow share one portrait
    /// texture, and both speciality icons take their lock state from the fashion's unlocked flag.
    /// </summary>
    void ReplaceFashion()
    {
        Database.CardFashion cf = cur_fashion;
        texRoleShadow.mainTexture = texRole.mainTexture = ui.LoadTexture(cf.unit_model.portrait);
        specOwn_ctrl.Init(ui, cf.template.spec_own, cf.unlocked);
        specUse_ctrl.Init(ui, cf.template.spec_use, cf.unlocked);
        // For fashion id 0 the description box is hidden, though its text is still assigned.
        objDesc.SetActive(cf.id != 0);
        lbDesc.text = cf.template.desc;

        trpSwitch.PlayReverse();
    }

    /// <summary>
    /// Each entry rereads its record, so the in-use marker moves to the newly worn fashion.
    /// </summary>
    public void UseFashion()
    {
        foreach (var item in fashionItems.Values) {
            item.Remake();
        }
    }

    /// <summary>
    /// Refreshes cur_fashion from the character data when one is set, keeping the old record if the
    /// lookup fails, and redraws it without a tween. The entries are refreshed in every case.
    /// </summary>
    public void FixFashion()
    {
        if (cur_fashion != null) {
            var fashion = Global.character_.getCardFashion(cur_fashion.id);
            if (fashion != null)
                cur_fashion = fashion;

            ReplaceFashion();
        }

        foreach (var item in fashionItems.Values) {
            item.Remake();
        }
    }
}


/// <summary>
/// Card detail panel. It manages the role, weapon, strategy and equipment sub-views, the speciality
/// and attribute popups, lock toggling and the buttons that hand upgrade actions to CardUI.
/// </summary>
[AddComponentMenu("Ctrl/CardImprove")]
public class CardImprove_Ctrl : Base_ctrl {
    //锁类型
    public enum UnlockType {
        kIntensify,         // 0 强化锁
        kWeaponIntensify,   // 1 神器强化锁
        kWeaponAdvanced,    // 2 神器升阶锁
        kRankUp,            // 3 职业进阶锁
        kRoleStarUp,        // 4 角色升星锁
        kRoleAwaken         // 5 角色觉醒
    };
    public CardUI m_cardUI;                         //卡牌UI
    public Transform m_rolePos;                     //取游戏主角位置
    public GameObject m_buttonLock;                 //锁定按钮
    public GameObject m_buttonUnLock;               //开锁按钮
    public GameObject m_buttonSwitch2d;             //查看'2d'按钮
    public bool isRoleDetailView = false;           //是否角色信息查看界面
    public bool isWeaponDetailView = false;         //是否武器信息查看界面
    public bool isStrategyDetailView = false;       //是否计策属性查看界面
    public bool isEquipDetailView = false;          //是否装备属性查看界面
    public DrawCard_card_ctrl m_showRoleCtrl;       //显示角色的控制器
    public GameObject m_objRoleView;                //角色形象界面
    public GameObject m_objExpView;                 //经验卡形象界面
    public GameObject m_objExpCardDetail;           //经验卡详细信息界面
    public GameObject m_objWeaponCardDetail;        //武器卡详细信息界面
    public UILabel m_lbSkillName;                   //奥义名称
    public UILabel m_lbSkillSimpleDesc;             //奥义简介
    public UITexture m_texSkill;                    //奥义图标
    [HideInInspector] public string m_strSkillDesc;//奥义说明
    public UILabel m_labelLife;                     //lv等级
    public UILabel m_lbNormalAttack;                //普通攻击名刺
    public UILabel m_lbNormalAttackDesc;            //普通攻击简介
    public UITexture m_texNormalAttack;             //普通攻击图标
    [HideInInspector] public string m_strNormalAttackDesc;//普通攻击说明
    public CardRoleDetails_Ctrl m_cardRoleDetailsCtrl; //角色详细信息界面
    public CardWeaponDetail_Ctrl m_weaponDetailCtrl;//武器详细信息界面
    public CardRoleStrategyDetails_Ctrl m_cardRoleStrategyDetailsCtrl;   //计策详细信息界面
    public CardEquipDetail_Ctrl m_cardEquipDetailCtrl;  //装备详细信息界面
    public GameObject m_objTwoToggle;               //两个ToggleButton的父节点对象
    public UIToggle m_toggleTwoRoleDetail;          //角色详细信息界面Toggle
    public UIToggle m_toggleTwoWeaponDetail;        //武器详细信息界面Toggle
    public UIToggle m_toggleThreeEquipDetail;       //装备详细信息界面Toggle
    public GameObject m_objThereToggle;             //三个ToggleButton的父节点对象
    public UIToggle m_toggleThereRoleDetail;        //角色详细信息界面Toggle3个按钮的情况
    public UIToggle m_toggleThereWeaponDetail;      //武器详细信息界面Toggle3个按钮的情况
    public UIToggle m_toggleThereRoleStrategyDetail;//计策详细信息界面Toggle3个按钮的情况
    public UIToggle m_toggleFourEquipDetail;        //装备详细信息界面Toggle4个按钮的情况
    public UIGrid m_gridSpec;                       //天赋图标存放Grid
    public UIGrid m_gridWeaponSpec;                 //武器天赋图标存放Grid
    public UIGrid m_gridAdviserSpec;                //角色军师天赋图标存放Grid
    public UIGrid m_gridStrategyExtraSpec;          //计策天赋图标存放Grid
    public UIGrid m_gridFashionSpec;                //时装天赋图标存放Grid
    public UIGrid m_gridAwaken;                     //突破奖励存放Grid
    public GameObject m_objRoleSpec;                //角色天赋图标存放对象
    public GameObject m_objRoleAdviserSpec;         //角色军师天赋图标存放对象
    public GameObject m_objRoleStrategyExtraSpec;   //角色计策天赋图标存放对象
    public GameObject m_objFashionSpec;             //角色时装天赋图标存放对象
    public GameObject m_objAwaken;                  //角色突破图标存放对象
    public UILabel m_lbQuestCondition;              //去任务界面条件文本
    public UILabel m_lbQuestCanPlay;                //是否有上阵的描述
    public GameObject m_objQuestGo;                 //是否有去任务按钮
    public UIWidget m_roleDetailsFullDrag;          //全屏拖动控件
    public UIWidget m_weaponDetailsFullDrag;        //全屏拖动控件
    public BoxCollider m_roleDetailsBC;             //角色天赋图标点击使用的盒子
    public UITable m_roleSpecTable;                 //角色天赋图标显示表格
    public GameObject m_objSpecDetail;              //天赋图标详细描述
    public GameObject m_objAttributeDetail;         //属性详细面板
    public CardAttributeDetail_Ctrl m_attributeDetailCtrl;//属性详细描述面板
    public UISprite m_sprSpecFrame;                 //普通攻击或者奥义按钮的父级Sprite
    public UISprite[] m_sprSkillPowerCount = new UISprite[5];  //奥义显示的能量数量
    public UILabel m_lbExpDesc;                     //经验卡描述
    public CardWeaponDetail_Ctrl m_weaponExampleDetailCtrl;//武器展示控制器
    public UILabel m_lbWeaponCardDesc;              //武器卡描述
    public GameObject m_objMenu;                    //菜单界面对象
    public TweenResetPlay m_resetTweenPlay;         //进出场景
    public CardSpecialDetail_Ctrl m_specialDetail;  //角色查看界面用的详细描述
    public GameObject m_objOddsCard;                //机缘卡左数左边的界面对象;
    public GameObject m_card2DObj;                  //3d角色
    public CardLifeDesc_Ctrl m_cardLifeDescCtrl;    //生平描述界面 
    public UILabel m_lbExpOrWeaponEnchatName;       //经验卡或者神器附魔名字
    public UILabel m_lbExpOrWeaponEnchatStar;       //经验卡或者神器附魔星数
    public GameObject m_objSomethingBtnCtrl;        //其他操作按钮
    [HideInInspector] public List<CardSpecialImprove_Ctrl> m_roleSpecList = new List<CardSpecialImprove_Ctrl>(); //角色天赋图标显示列表
    [HideInInspector] public List<CardSpecialImprove_Ctrl> m_roleAdviserList = new List<CardSpecialImprove_Ctrl>();//军师天赋图标显示列表
    [HideInInspector] public List<CardSpecialImprove_Ctrl> m_roleStrategyExtraSpecList = new List<CardSpecialImprove_Ctrl>();//计策天赋图标显示列表
    [HideInInspector] public List<CardSpecialImprove_Ctrl> m_roleFashionSpecList = new List<CardSpecialImprove_Ctrl>();//时装天赋图标显示列表
    [HideInInspector] public List<CardAwakenImprove_Ctrl> m_roleAwakenCtrlList = new List<CardAwakenImprove_Ctrl>();//突破奖励图标显示列表
    [HideInInspector] public Dictionary<int, CardSpecialImprove_Ctrl> m_weaponSpecDict = new Dictionary<int, CardSpecialImprove_Ctrl>();//找到武器天赋
    public UISprite m_sprWeaponSpecFrame;           //普通攻击或者奥义按钮的父级Sprite
    public UIGrid m_buttonGrid;                     //武器按钮的Grid
    public GameObject m_objEmptyButton;             //隐藏为空的按钮
    public UITable m_tableWeaponSpec;               //武器天赋图标显示表格
    /// <summary>
    /// CheckSystems uses indexes 0 to 5, and index 5 belongs to the awaken button, which shows only
    /// when the card has an awaken template.
    /// </summary>
    public SwitchWidgetColor[] m_switchWidgetColors = new SwitchWidgetColor[6];//按钮状态表示
    public BoxCollider[] m_boxColliders = new BoxCollider[6];                //按钮碰撞盒
    /// <summary>
    /// HideFromUI resets every bar in this array to 0.
    /// </summary>
    public UIScrollBar[] m_scrollBar = new UIScrollBar[2];                   //角色和武器滑动条
    public GameObject m_objStrategyDetail;                                   //计策详情
    public int[] toogleBtnLength = new int[3]{236,161,122};                  //界面下面的Toggle控制的宽度
    public CardStrategyDetail_Ctrl m_strategyDetailCtrl;                     //计策详细信息控制器
    public UIGrid m_threeToggleGrid;                                         //3个Toggle的Grid
    public UIGrid m_tourToggleGrid;                                          //4个Toggle的Grid
    public UIPlayTween playtween_enchant;                                    //附魔动画
    public CardDebug_ctrl cardDebug_ctrl;                                    //调试打印器

    /// <summary>
    /// Stores the owning CardUI and sets the role flag as the current view. The detail panels
    /// themselves are not toggled here.
    /// </summary>
    public void Init(CardUI cardUI) {
        m_cardUI = cardUI;

        isRoleDetailView = true;
        isWeaponDetailView = false;
        isStrategyDetailView = false;
        isEquipDetailView = false;

        m_card2DObj.SetActive(true);
        m_cardLifeDescCtrl.Hide();
    }

    //打开调试打印
    public void VisibleDebug()
    {
        // The debug panel opens only for a GM character viewing a real card, and in every other
        // case it is hidden.
        if(Global.character_.gm && m_cardUI.card.m_isRealCard)
        {
            cardDebug_ctrl.Visible();
            cardDebug_ctrl.Init(m_cardUI.card);
        }
        else
        {
            cardDebug_ctrl.Hide();
        }
    }

    //锁定&&解锁
    public void ChangeLockState() {
        // The sound is chosen from the state before the change: a card that is currently unlocked
        // plays "unlock" and then asks CardUI to lock it.
        if (!m_cardUI.card.isLocked()) {
            Global.PlaySystemSound("card", "unlock");
        } else {
            Global.PlaySystemSound("card", "lock");
        }

        m_cardUI.ChangeLockState (!m_cardUI.card.isLocked());
    }

    //查看3d的生平 
    public void ChangeViewMode() {
        // Hides the 2D card and opens the life description with the card's portrait texture.
        m_card2DObj.SetActive(false);
        m_cardLifeDescCtrl.Init(m_cardUI.card, m_cardUI.LoadTexture(m_cardUI.card.portrait), m_cardUI, false);
    }

    //查看2dUI
    public void LifeDescViewReturn()
    {
        m_card2DObj.SetActive(true);
        m_cardLifeDescCtrl.Hide();

        // Lays out the speciality table again now that the 2D card object is active once more.
        m_roleSpecTable.Reposition();
    }

    //对CardSpecialImprove_Ctrl和CardStrategyImprove_Ctrl注入委托
    public void registerDelegate()
    {
        // These are registered through static setters on the icon classes, so clicks on those
        // icons reach this panel only after this call.
        CardSpecialImprove_Ctrl.SetDel(OpenSpecDetail);
        CardStrategyImprove_Ctrl.setOpenDetailDel(openCardStrategyDetail);
        CardAwakenImprove_Ctrl.setOpenDetailDel(OpenSpecDetailForAwaken);
    }

    //查看详细的普通攻击描述
    public void OpenNormalAttackDetail() {
        m_objSpecDetail.SetActive(true);
        // Normal attack, ultimate and role speciality popups all use position (305, 2). The weapon
        // speciality overload uses (-94, -35) instead.
        m_objSpecDetail.transform.localPosition = new Vector3(305.0f, 2.0f, 0);
        m_specialDetail.Init(m_cardUI.card.normalAttack, true, m_texNormalAttack.mainTexture);
    }
    //查看详细的普通攻击或者奥义描述
    public void OpenSkillNirvanaDetail() {
        m_objSpecDetail.SetActive(true);
        m_objSpecDetail.transform.localPosition = new Vector3(305.0f, 2.0f, 0);
        m_specialDetail.Init(m_cardUI.card.skillNirvana, false, m_texSkill.mainTexture);
    }
    //查看详细的角色天赋描述
    public void OpenSpecDetail(Database._speciality special, UnityEngine.Texture icon, bool isLock) {
        m_objSpecDetail.SetActive(true);
        m_objSpecDetail.transform.localPosition = new Vector3(305.0f, 2.0f, 0);
        m_specialDetail.Init(special, icon, isLock);
    }
    //查看详细的角色天赋（突破天赋）描述
    public void OpenSpecDetailForAwaken(Database.CardAwakensData.AwakenSpecData data, UnityEngine.Texture icon)
    {
        m_objSpecDetail.SetActive(true);
        m_objSpecDetail.transform.localPosition = new Vector3(305.0f, 2.0f, 0);
        m_specialDetail.Init(data, icon);
    }
    //查看详细的武器天赋描述
    public void OpenSpecDetail(Database._speciality spec, UnityEngine.Texture tex)
    {
        m_objSpecDetail.SetActive(true);
        m_objSpecDetail.transform.localPosition = new Vector3(-94, -35, 0);
        m_specialDetail.Init(spec, tex, false);
        m_specialDetail.m_objBlack.SetActive(false);
    }
    /// <summary>
    /// 关闭查看天赋详细描述
    /// </summary>
    public void CloseSpecDetail() {
        m_objSpecDetail.SetActive(false);
    }
    /// <summary>
    /// 角色查看属性详情界面
    /// </summary>
    public void OpenAttributeDetail() {
        m_objAttributeDetail.SetActive(true);
        m_attributeDetailCtrl.init(m_cardUI.card);
    }
    /// <summary>
    /// 关闭查看属性详情界面
    /// </summary>
    public void CloseAttributeDetail() {
        m_objAttributeDetail.SetActive(false);
    }

    //查看详细的奥义描述
    public void openCardStrategyDetail(Database.Card.StrategyData strategydata, UnityEngine.Texture strategyicon)
    {
        // Two checks can stop the popup. On the plain card view, a strategy that is not active
        // shows message 726. A strategy whose book tier the character cannot open yet shows
        // message 688, filled in with the book name and tier.
        if (!m_cardUI.m_isShowStrategyStatus && strategydata.m_status != Database.Card.StrategyData.StrategyStatus.kActive)   //如果是计策界面点击计策图标
        {
            Database._strategy_book_template bookdata = Global.getTemplate("strategy_book_template", strategydata.m_strategy.book) as Database._strategy_book_template;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(726), null);//当前奥义未激活，请去兵书界面激活
            return;
        }
        if (!Global.character_.canOpenStrategyBookTier(strategydata.m_strategy.book, strategydata.m_strategy.tier))  //如果这个品阶没有开启不能查看具体的奥义详情
        {
            Database._strategy_book_template bookdata = Global.getTemplate("strategy_book_template", strategydata.m_strategy.book) as Database._strategy_book_template;
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(688,bookdata.name,strategydata.m_strategy.tier), null);  //"第x品的相性不够无法激活
            return;
        }
        // Once both checks pass, the popup opens and gets its unlock and strategy-book callbacks,
        // and CardUI records which strategy id is open.
        m_objStrategyDetail.SetActive(true);
        m_strategyDetailCtrl.init(m_cardUI.card, strategydata, strategyicon);

        m_strategyDetailCtrl.setUnlockDel(cardStrategyUnlock);
        m_strategyDetailCtrl.setGotoStrategyBookUIDel(gotoStrategyBookUI);
        m_cardUI.SetStrategyDetail(strategydata.m_strategy.id);
    }

    //计策解锁委托
    public void cardStrategyUnlock(Database.Card.StrategyData data)
    {
        // Only a slot in kCanUnlock state sends unlock request 0x704 with the card id and slot id.
        // Any other state shows message 708.
        if (data.m_status == Database.Card.StrategyData.StrategyStatus.kCanUnlock)
            m_cardUI.cs_card_strategy_unlock_0x704(m_cardUI.card.id, data.m_slotid);
        else
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708), null);
    }

    //去兵书界面进行加点委托
    public void gotoStrategyBookUI(uint bookid, uint tierid, uint strategyid)
    {
        // CardUI's m_isNeedDestroyTex is cleared before this panel is hidden, and then the
        // strategy book UI opens at the given book, tier and strategy for the current card.
        m_cardUI.m_isNeedDestroyTex = false;
        Hide();
        closeStrategyDetail();
        UIManager.getUI<StrategyBookUI>().MyLoading(bookid, tierid, strategyid, m_cardUI.card);
    }

    //关闭计策详情
    public void closeStrategyDetail()
    {
        m_objStrategyDetail.SetActive(false);
    }

    /// <summary>
    /// 关善任务界面转场
    /// </summary>
    public void GotoRoleQuest() {
        //关善任务界面转场
        m_cardUI.GotoRoleQuest();
    }

    /// <summary>
    /// 切换到角色详细信息显示
    /// </summary>
    public void GotoRoleDetailShow() {
        //关闭或打开界面
        if (isRoleDetailView) {
            return;
        }

        // Each Goto method sets its own flag and clears the other three, and it activates exactly
        // the matching detail object.
        isRoleDetailView = true;
        isWeaponDetailView = false;
        m_cardRoleDetailsCtrl.gameObject.SetActive(true);
        m_weaponDetailCtrl.gameObject.SetActive(false);
        isStrategyDetailView = false;
        m_cardRoleStrategyDetailsCtrl.gameObject.SetActive(false);
        isEquipDetailView = false;
        m_cardEquipDetailCtrl.gameObject.SetActive(false);
    }

    /// <summary>
    /// 切换武器详细信息显示
    /// </summary>
    public void GotoWeaponDetailShow() {
        //关闭或打开界面
        if (isWeaponDetailView) {
            return;
        }

        isWeaponDetailView = true;
        isRoleDetailView = false;
        m_cardRoleDetailsCtrl.gameObject.SetActive(false);
        m_weaponDetailCtrl.gameObject.SetActive(true);
        // The weapon speciality table is laid out again right after its panel is activated.
        m_tableWeaponSpec.Reposition();
        isStrategyDetailView = false;
        m_cardRoleStrategyDetailsCtrl.gameObject.SetActive(false);
        isEquipDetailView = false;
        m_cardEquipDetailCtrl.gameObject.SetActive(false);
    }

    public void GotoStrategyDetailShow()
    {
        if (isStrategyDetailView)
        {
            return;
        }
        isRoleDetailView = false;
        m_cardRoleDetailsCtrl.gameObject.SetActive(false);
        isWeaponDetailView = false;
        m_weaponDetailCtrl.gameObject.SetActive(false);
        isStrategyDetailView = true;
        m_cardRoleStrategyDetailsCtrl.gameObject.SetActive(true);
        isEquipDetailView = false;
        m_cardEquipDetailCtrl.gameObject.SetActive(false);
    }

    public void GotoEquipDetailShow()
    {
        if (isEquipDetailView)
        {
            return;
        }
        isRoleDetailView = false;
        m_cardRoleDetailsCtrl.gameObject.SetActive(false);
        isWeaponDetailView = false;
        m_weaponDetailCtrl.gameObject.SetActive(false);
        isStrategyDetailView = false;
        m_cardRoleStrategyDetailsCtrl.gameObject.SetActive(false);
        isEquipDetailView = true;
        m_cardEquipDetailCtrl.gameObject.SetActive(true);
    }

    //开启附魔界面
    public void OpenEnchant()
    {
        // Plays the enchant tween forward.
        playtween_enchant.Play(true);
    }

    ///<summary>
    ///卡片强化
    ///</summary>
    public void Intensify() {
        m_cardUI.Intensify();
    }

    ///<summary>
    ///卡片升阶
    ///</summary>
    public void RankUp() {
        m_cardUI.RankUp();
    }

    ///<summary>
    ///武器进阶
    ///</summary>
    public void Weapon_Advanced() {
        m_cardUI.Weapon_Advanced();
    }

    ///<summary>
    ///武器强化
    ///</summary>
    public void Weapon_Intensify() {
        m_cardUI.Weapon_Intensify();
    }

    ///<summary>
    ///角色升星
    ///</summary>
    public void RoleStarUp() {
        m_cardUI.RoleStarUp();
    }

    ///<summary>
    ///角色突破
    ///</summary>
    public void AwakenCard() {
        m_cardUI.AwakenCard();
    }

    ///<summary>
    ///切换角色或者武器详情界面，
    ///先把角色和武器的天赋统一删掉
    ///</summary>
    public void deleteAllSpecObj() {
        // Destroys the role, adviser, weapon, strategy-extra and fashion speciality icons at once
        // and empties their lists. m_roleAwakenCtrlList is not touched here. It also hides the
        // extra buttons and the speciality popup.
        foreach (var specCtrl in m_roleSpecList) {
            DestroyImmediate(specCtrl.gameObject);
        }
        m_roleSpecList.Clear();

        foreach (var adviserCtrl in m_roleAdviserList) {
            DestroyImmediate(adviserCtrl.gameObject);
        }
        m_roleAdviserList.Clear();

        foreach (var weaponCtrl in m_weaponSpecDict.Values) {
            DestroyImmediate(weaponCtrl.gameObject);
        }
        m_weaponSpecDict.Clear();

        foreach (var extraSpecCtrl in m_roleStrategyExtraSpecList)
        {
            DestroyImmediate(extraSpecCtrl.gameObject);
        }
        m_roleStrategyExtraSpecList.Clear();

        foreach (var fashionSpecCtrl in m_roleFashionSpecList)
        {
            DestroyImmediate(fashionSpecCtrl.gameObject);
        }
        m_roleFashionSpecList.Clear();

        m_objSomethingBtnCtrl.SetActive(false);

        CloseSpecDetail();
    }

    /// <summary>
    /// 强化、升阶完成事件
    /// </summary>
    public void Return() {
        m_cardUI.Return();
    }

    /// <summary>
    /// 从UI页面恢复
    /// </summary>
    public void HideFromUI() {
        // Returns to the role view state: it sets the flags, shows every role texture that exists
        // and the 2D switch button if one is assigned, and resets both scroll bars to 0.
        isRoleDetailView = true;
        isWeaponDetailView = false;
        isStrategyDetailView = false;
        isEquipDetailView = false;
        for (int i = 0; i < m_showRoleCtrl.texRoles.Length; i++) {
            if (m_showRoleCtrl.texRoles[i] != null) {
                m_showRoleCtrl.texRoles[i].gameObject.SetActive(true);
            }
        }
        if (m_buttonSwitch2d != null) {
            m_buttonSwitch2d.SetActive(true);
        }
        for (int i = 0; i < m_scrollBar.Length; i++) {
            m_scrollBar[i].value = 0;
        }
    }

    /// <summary>
    /// 解锁各升级按钮，并判断突破按钮是否显示
    /// </summary>
    public void CheckSystems() {
        // The first five upgrade buttons are always enabled and set to white. The awaken button at
        // index 5 is enabled and shown only if the card has an awaken template. Otherwise its
        // collider is disabled and it is hidden.
        m_boxColliders[0].enabled = true;
        m_switchWidgetColors[0].SetColorToWhite();
        m_boxColliders[1].enabled = true;
        m_switchWidgetColors[1].SetColorToWhite();
        m_boxColliders[2].enabled = true;
        m_switchWidgetColors[2].SetColorToWhite();
        m_boxColliders[3].enabled = true;
        m_switchWidgetColors[3].SetColorToWhite();
        m_boxColliders[4].enabled = true;
        m_switchWidgetColors[4].SetColorToWhite();
        if (m_cardUI.card.cardAwakenData.isHaveCardAwakenTemplate()) {
            m_boxColliders[5].enabled = true;
            m_switchWidgetColors[5].SetColorToWhite();
            m_switchWidgetColors[5].gameObject.SetActive(true);
        } else {
            m_boxColliders[5].enabled = false;
            m_switchWidgetColors[5].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 去寒暑堂
    /// </summary>
    public void GotoComment() {
        m_cardUI.GotoComment();
    }

    /// <summary>
    /// 判断prefab对象是否被销毁
    /// </summary>
    public bool isExistPrefabRef(MonoBehaviour mono) {
        // Unity's overloaded null comparison also treats a destroyed object as null, so this
        // returns false both for a null reference and for a component whose object has been
        // destroyed.
        if (mono != null) {
            return true;
        }
        return false;
    }
}
