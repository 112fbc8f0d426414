/*
 * Base controller for card-selection screens. Init fills the filter and sort name lists from text
 * ids and prepares a hidden select-box popup. On Visible, it pulls pooled card objects into
 * m_dictRoleSelect according to the current filter. A filter choice runs filtrateSure, then
 * loadSelectRolePlane, then cardFilter, which refreshes the per-card info, copies the set into
 * m_dictFiltrate and resizes the drag area. A sort choice runs sortSure, which sets the grid's
 * sorting and repositions it. Callbacks receive 1-based ids, while m_filtrateID and m_sortedID
 * store them 0-based. Buying package capacity goes through three static methods that share one
 * pending callback.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 所有卡牌展示界面的基类，继承自Base_ctrl
/// 重置展示界面的初始化，加载界面等函数，使用协同模式，减少了代码量
/// </summary>
public class BaseSelectInterface_Ctrl : Base_ctrl
{
    /// <summary>
    /// Parent of every loaded card object; its sorting value decides both the card order and which
    /// stat each card shows.
    /// </summary>
    public UITeamGrid m_gridSelect;                       //选择框的列列表，用于排序等功能
    public SelectBox_ctrl m_selectBox;                  //筛选弹出框
    public UILabel m_lbFiltrate;                        //筛选标签			
    public UILabel m_lbSort;                            //排序标签
    public UILabel m_lbPackage;                         //包裹状态标签
    public UIButton m_btnSure;                          //界面确认按钮
    public UIButton m_btnReturn;                        //界面返回按钮

    public UILabel m_lbTooltipOne;                      //提示道具一
    public UILabel m_lbTooltipTwo;                      //提示道具二
    public UIWidget m_wdFullScreenDrag;                 //全屏拖动区域，动态切换筛选列表后动态修改大小
    public UIScrollView m_scrollView;                      //ScrollView用于动态修改size
    public UIScrollBar m_scrollBar;                     //ScrollBar用于设置SV的归0
    /// <summary>
    /// Filled by openSelectBox and re-enabled by closeSelectBox, so it stays null until the popup
    /// has been opened once.
    /// </summary>
    private Collider[] m_widgetCollider;                //控件身上的collider用于打开筛选弹出框后的禁用屏蔽等操作

    [HideInInspector]
    public int m_sortedID;                              //排序的ID
    [HideInInspector]
    public int m_filtrateID;                            //筛选的ID
    /// <summary>
    /// Set by Visible, then consumed once by the next Update.
    /// </summary>
    public bool m_isRefreshSV;                          //是否刷新SV的标记位												   
    /// <summary>
    /// Saved by Hide and reapplied once after the next refresh; 0 means nothing to restore, so a
    /// saved position of exactly 0 is simply not written back.
    /// </summary>
    public float m_scrollBarValue;                      //保存scrollbar value的值

    public SelectBoxState m_selectBoxState;             //确定展示类别

    /// <summary>
    /// Nine filter names. Entries 0–6 are always filled by Init; 7 and 8 hold text only in card
    /// view. Index i maps to filter id i+1.
    /// </summary>
    protected string[] m_strFiltrateList = new string[9];
    /// <summary>
    /// Eight sort names. Index i maps to sort id i+1 and to grid sorting value i+5.
    /// </summary>
    string[] m_strSortList = new string[8];

    /// <summary>
    /// Cards shown under the current filter, keyed by card id; rebuilt by every loadSelectRolePlane
    /// call.
    /// </summary>
    public Dictionary<uint, RoleSelectPlane_ctrl> m_dictRoleSelect = new Dictionary<uint, RoleSelectPlane_ctrl>();
    /// <summary>
    /// Snapshot of m_dictRoleSelect taken by updateFiltrateDict; used for row counting whenever a
    /// filter other than the first is active.
    /// </summary>
    public Dictionary<uint, RoleSelectPlane_ctrl> m_dictFiltrate = new Dictionary<uint, RoleSelectPlane_ctrl>();

    /// <summary>
    /// 标签名字在右键编辑面板中左移空格数，0代表不需要加空格
    /// </summary>
    public readonly int[] nameSpacings = new int[10];

    /// <summary>
    /// UI界面枚举状态用于区分，所有卡牌界面，装备界面等
    /// </summary>
    public enum SelectBoxState
    {
        kUnknown,				//未知
        kAllCardView,			//所有卡牌界面
        kOther,					//特殊或其他界面
        kAllGemView,			//所有宝石界面
    }

    /// <summary>
    /// 初始化函数在子类被重载后需要先调用该方法，
    /// 完成后再进行差异化初始化。
    /// </summary>
    /// <param name="parentUI">父类UI</param>
    /// <param name="selectBoxState">箱子类型 卡牌/宝石</param>
    public virtual void Init(BaseUI parentUI, SelectBoxState selectBoxState)
    {
        baseui = parentUI;
        // These are static members of RoleSelectPlane_ctrl, so every plane shares them and the
        // latest Init call sets them.
        RoleSelectPlane_ctrl.DetailUI = UIManager.getUI<CardUI>().MyLoading;
        RoleSelectPlane_ctrl.DetailBuddyUI = UIManager.getUI<CardUI>().MyLoading;
        RoleSelectPlane_ctrl.DetailTooltipUI = UIManager.getUI<TooltipUI>().MyLoading;

        m_selectBoxState = selectBoxState;

        //顺序会影响初始排序及筛选结果
        m_strFiltrateList[0] = Global.getText(6);
        m_strFiltrateList[1] = Global.getText(7);
        m_strFiltrateList[2] = Global.getText(8);
        m_strFiltrateList[3] = Global.getText(9);
        m_strFiltrateList[4] = Global.getText(10);
        m_strFiltrateList[5] = Global.getText(11);
        m_strFiltrateList[6] = Global.getText(12);

        // Sort names are filled before the labels are reset below, because resetSortLabel reads
        // them by m_sortedID.
        m_strSortList[0] = Global.getText(1322);
        m_strSortList[1] = Global.getText(1323);
        m_strSortList[2] = Global.getText(1324);
        m_strSortList[3] = Global.getText(1325);
        m_strSortList[4] = Global.getText(1326);
        m_strSortList[5] = Global.getText(1327);
        m_strSortList[6] = Global.getText(1328);
        m_strSortList[7] = Global.getText(1329);

        /// 宝石界面使用独立的筛选和排序，不需要进行初始化
        if (m_selectBoxState == SelectBoxState.kAllCardView)
        {
            // Only the all-card view gets filter ids 8 and 9; loadSelectRolePlane treats those two
            // ids as template-type groups for that view alone.
            m_strFiltrateList[7] = Global.getText(68);
            m_strFiltrateList[8] = Global.getText(70);
        }
        else
        {
            // Other views keep empty names at 7 and 8, so in those views ids 8 and 9 fall through
            // to the template function comparison.
            m_strFiltrateList[7] = string.Empty;
            m_strFiltrateList[8] = string.Empty;
        }

        // Cards snap into place on first layout instead of animating.
        m_gridSelect.animateSmoothly = false;
        // Same mapping as sortSure: default m_sortedID 0 gives sorting 5, and sort id 3 gives
        // m_sortedID 2 and sorting 7 either way.
        m_gridSelect.sorting = (UITeamGrid.Sorting)m_sortedID + 5;

        // Both lists must already be filled here, since the labels index them by the stored ids.
        resetFiltrateLabel();
        resetSortLabel();

        if (m_lbPackage != null)
        {
            // NGUI colour tags make the count red when it exceeds capacity, for example 52 cards
            // with a maximum of 50 shows a red "52/50".
            m_lbPackage.text = (Global.character_.cards.Count > Global.character_.card_max ? "[ff0000]" : "[ffffff]") + Global.character_.cards.Count + "[-]/" + Global.character_.card_max;
        }

        // The popup is instantiated under "UI Root" and registered with the parent UI, then kept
        // inactive until a filter or sort button opens it.
        GameObject prefabSelectBox = parentUI.LoadMainAsset("ui/selectbox") as GameObject;
        GameObject widgetSelectBox = parentUI.NGUIAddChild(GameObject.Find("UI Root"), prefabSelectBox);
        parentUI.AddGameObject(widgetSelectBox);
        //改为 点击筛选 再读取
        widgetSelectBox.SetActive(false);
        SelectBox_ctrl selectBox = widgetSelectBox.GetComponent<SelectBox_ctrl>();
        if (selectBox != null)
        {
            m_selectBox = selectBox;
            // The popup's close button restores the screen through closeSelectBox.
            EventDelegate.Add(m_selectBox.m_buttonClose.onClick, closeSelectBox);
        }
        else
        {
            Debug.Log("load selectBox_ctrl failed");
        }
    }

    void OnDestroy()
    {
        // Hands card objects still parented to this grid back to the pool's parent and deactivates
        // them, so the pooled objects outlive this screen; objects already moved elsewhere are
        // left alone.
        foreach (RoleSelectPlane_ctrl ctrl in m_dictRoleSelect.Values)
        {
            if (ctrl == null || ctrl.transform.parent != m_gridSelect.transform)
                continue;
            ctrl.transform.parent = RoleSelectPool.Instance.m_objParent.transform;
            ctrl.gameObject.SetActive(false);
        }

        m_dictRoleSelect.Clear();
    }

    protected override void Update()
    {
        // Refresh work runs at most once per request and is cleared here.
        base.Update();

        /// 用于排序列表发生变化后，重新设置SV中的值
        /// 排序后列表会发生变化，筛选后列表数量会发生变化，需要重置
        if (m_isRefreshSV == true)
        {
            updateRePosition();
            m_isRefreshSV = false;
            // The scroll value is restored only after updateRePosition, because its ResetPosition
            // call would otherwise override the saved position.
            if (m_scrollBarValue != 0.0f)
            {
                m_scrollBar.value = m_scrollBarValue;
                m_scrollBarValue = 0.0f;
            }
        }
    }

    public virtual void loadAllCards()
    {
        // Runs at most once per LoadScreen.frame_count value; repeated calls with the same count
        // do nothing.
        if (loadcards_frame_count == LoadScreen.frame_count)
            return;
        loadcards_frame_count = LoadScreen.frame_count;

        /// 控制卡牌的层级关系
        RoleSelectPool.Instance.Reset();
        // The pool is reset, then an object is added or reused for each of the character's cards,
        // in dictionary order.
        foreach (Database.Card card in Global.character_.cards.Values)
        {
            RoleSelectPool.Instance.AddOrGetGameObject(baseui, card);
        }
    }

    public override void Visible()
    {
        base.Visible();

        /// 第一次加载界面不显示排序后卡牌的动画效果
        m_gridSelect.animateSmoothly = false;

        // Order matters: the pool must be filled before the filter reads it, and the callbacks
        // must be registered before the popup can fire them. The stored filter is reapplied with
        // its 1-based id.
        loadAllCards();
        registerDelegate();
        loadSelectRolePlane(m_filtrateID + 1);
        m_isRefreshSV = true;

        // 重载时，设置拖拽可用
        m_scrollView.isNeedDragSpeed = true;
    }

    public override void Hide()
    {
        // Clears the shared change delegate and remembers the scroll position for the next
        // Visible.
        RoleSelectPlane_ctrl.SetChangeDelegate(null);
        m_scrollBarValue = m_scrollBar.value;

        // 隐藏时，取消拖拽
        m_scrollView.isNeedDragSpeed = false;
        base.Hide();
    }

    /// <summary>
    /// 清除无用引用的卡牌，保证列表中卡牌数据正确性
    /// </summary>
    public void dictRoleSelectClear()
    {
        // Keys are collected first and removed after the loop, because removing from a Dictionary
        // while enumerating its Values throws.
        List<uint> removeKey = new List<uint>();
        foreach (RoleSelectPlane_ctrl select in m_dictRoleSelect.Values)
        {
            /// 找到无用的卡牌杀掉
            Database.Card temp = Global.character_.GetCard(select.card.id);
            // When the character no longer returns this exact card instance for the id, the object
            // is destroyed and dropped from both this dictionary and the pool.
            if (temp != select.card)
            {
                removeKey.Add(select.card.id);
                DestroyImmediate(select.gameObject);
            }
        }

        foreach (uint key in removeKey)
        {
            m_dictRoleSelect.Remove(key);
            RoleSelectPool.Instance.dictObjPool.Remove(key);
        }
    }

    public virtual void RePosition()
    {
        // Passing true forces the resize even when it already ran under the current frame count.
        SetFullScreenDragSizeAndPos(true);

        if (m_scrollView != null)
        {
            m_scrollView.UpdateScrollbars();
            m_scrollView.ResetPosition();
        }
    }

    /// <summary>
    /// 用于排序列表发生变化后，重新设置SV中的值
    /// 排序后列表会发生变化，筛选后列表数量会发生变化，需要重置
    /// </summary>
    public void updateRePosition()
    {
        // Passing false skips the resize when it already ran under the current frame count, so
        // repeated refreshes stay cheap.
        SetFullScreenDragSizeAndPos(false);

        if (m_scrollView != null)
        {
            m_scrollView.UpdateScrollbars();
            m_scrollView.ResetPosition();
        }
    }

    /// <summary>
    /// 打开弹出框，并将界面灰化，停止sv拖放
    /// </summary>
    public void openSelectBox()
    {
        // Activates the popup and replays its tween from the start.
        m_selectBox.gameObject.SetActive(true);
        m_selectBox.trpPlay.ResetAndPlayForward();
        /// 将界面的控件禁用掉，不能使用setactive因为控件禁用后无法打开界面!!!
        m_widgetCollider = base.gameObject.GetComponentsInChildren<Collider>();
        for (int i = 0; i < m_widgetCollider.Length; i++)
        {
            m_widgetCollider[i].enabled = false;
        }
    }

    /// <summary>
    /// 点击筛选后弹出界面
    /// </summary>
    public void OpenFiltrate()
    {
        /// 设置弹出框内控件状态的上界
        int upBound = 0;
        // In the kOther view the last two popup widgets are hidden and excluded from filling;
        // other views fill every widget.
        if (m_selectBoxState == SelectBoxState.kOther)
        {
            /// 去掉最后两个卡牌和宝石对应的不需要的按钮
            int otherIndex = m_selectBox.m_selectDesc.Count - 2;
            for (int i = otherIndex; i < m_selectBox.m_selectDesc.Count; i++)
            {
                SelectBoxWidget_Ctrl obj = m_selectBox.m_selectDesc[i];
                if (obj != null)
                {
                    obj.gameObject.SetActive(false);
                }
            }
            upBound = otherIndex;
        }
        else
        {
            upBound = m_selectBox.m_selectDesc.Count;
        }

        for (int i = 0; i < upBound; i++)
        {
            SelectBoxWidget_Ctrl obj = m_selectBox.m_selectDesc[i];
            if (obj != null)
            {
                /// 将筛选名字放在弹出框中，多余的按钮隐藏
                if (i < m_strFiltrateList.Length)
                {
                    obj.gameObject.SetActive(true);
                    obj.m_lbDesc.text = m_strFiltrateList[i];
                    // This is the 1-based id filtrateSure receives, so widget 0 selects
                    // m_strFiltrateList[0].
                    obj.id = i + 1;
                    obj.m_openType = SelectBoxWidget_Ctrl.OpenType.Filtrate;
                }
                else
                {
                    obj.gameObject.SetActive(false);
                }
            }
        }

        /// 关闭弹出框时不显示排序后卡牌的动画效果
        m_gridSelect.animateSmoothly = false;
        // Smooth animation stays off for the filter path, because filtering swaps the whole card
        // set.
        openSelectBox();
    }

    /// <summary>
    /// 点击排序后弹出界面
    /// </summary>
    public void OpenSort()
    {
        /// 设置弹出框内控件状态的上界
        int upBound = 0;

        // Eight sort entries, one per m_strSortList slot; the popup must hold at least eight
        // widgets.
        upBound = 8;

        // Widgets beyond the eighth are hidden first, then the first eight are filled.
        for (int i = upBound; i < m_selectBox.m_selectDesc.Count; i++)
        {
            SelectBoxWidget_Ctrl obj = m_selectBox.m_selectDesc[i];
            if (obj != null)
            {
                obj.gameObject.SetActive(false);
            }
        }

        for (int i = 0; i < upBound; i++)
        {
            SelectBoxWidget_Ctrl obj = m_selectBox.m_selectDesc[i];
            if (obj != null)
            {
                /// 将排序名字放在弹出框中
                obj.gameObject.SetActive(true);
                obj.m_lbDesc.text = m_strSortList[i];
                // Sort ids 1–8 reach sortSure, which maps them to grid sorting values 5–12.
                obj.id = i + 1;
                obj.m_openType = SelectBoxWidget_Ctrl.OpenType.Sort;
            }
        }

        /// 关闭弹出框时显示排序后卡牌的动画效果
        m_gridSelect.animateSmoothly = true;
        // The grid animates because animateSmoothly was set true just above.
        openSelectBox();
    }

    /// <summary>
    /// 筛选框关闭后恢复界面
    /// </summary>
    public void closeSelectBox()
    {
        // Re-enables the colliders captured by the last openSelectBox call.
        m_selectBox.gameObject.SetActive(false);
        for (int i = 0; i < m_widgetCollider.Length; i++)
        {
            m_widgetCollider[i].enabled = true;
        }
    }

    /// <summary>
    /// 提示购买包裹弹出消息框后再设置包裹容量显示信息
    /// </summary>
    private void setCardMaxFunc()
    {
        if (m_lbPackage != null)
        {
            // Same text as in Init; it runs as the purchase callback after a successful capacity
            // increase.
            m_lbPackage.text = (Global.character_.cards.Count > Global.character_.card_max ? "[ff0000]" : "[ffffff]") +        //超出使用红色
                Global.character_.cards.Count + "[-]/" + Global.character_.card_max;
        }
    }
    /// <summary>
    /// 购买包裹时弹出消息框提示
    /// </summary>
    public void ShowMessage()
    {
        // Empty title; setCardMaxFunc refreshes the capacity label once the server confirms the
        // purchase.
        WantBuyCardMax("", setCardMaxFunc);
    }

    /// <summary>
    /// 购买包裹容量，在界面没有包裹容量显示时使用，底层函数
    /// </summary>
    private static BaseAsset.VoidDelegateFunc delegateCardMaxFunc = null;
    /// <summary>
    /// When capacity is already at the global maximum, only an information box is shown and no
    /// callback is stored.
    /// </summary>
    public static void WantBuyCardMax(string title, BaseAsset.VoidDelegateFunc func)
    {
        if (Global.character_.card_max >= Global.card_max)
        {
            //"包裹容量已达最大。"
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(145));
            return;
        }

        // Static field, so a newer request replaces any callback still waiting for a response.
        delegateCardMaxFunc = func;
        // BuyCardMax receives the player's answer from the cost prompt.
        BaseUI.ConsumeTipGold("card_max", 0, BuyCardMax, 144, 1, title);
    }
    /// <summary>
    /// 将购买包裹的网络请求发送
    /// </summary>
    /// <param name="bOK"></param>
    /// <param name="consumeType"></param>
    /// <param name="consumeParam0"></param>
    /// <param name="consumeCount"></param>
    /// <param name="arg"></param>
    public static void BuyCardMax(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        // A request is sent only on confirmation, carrying the consume type, parameter and count
        // chosen by the prompt; the response goes to sc_card_max_buy_0x137.
        if (bOK)
        {
            game.net.data.CtoS.CSCardMaxBuy_0x137 send = new game.net.data.CtoS.CSCardMaxBuy_0x137();
            send.consume = new game.net.data.CtoS.Consume();
            send.consume.type = (uint)consumeType;
            send.consume.param0 = consumeParam0;
            send.consume.count = consumeCount;
            Global.m_client.Send((ushort)0x137, send, sc_card_max_buy_0x137);
        }
    }
    /// <summary>
    /// 购买包裹的回调函数，弹出提示消息框
    /// </summary>
    /// <param name="pktObj"></param>
    /// <param name="arg"></param>
    private static void sc_card_max_buy_0x137(object pktObj, object arg)
    {
        // A null packet returns early and leaves the stored callback pending.
        if (pktObj == null)
            return;
        game.net.data.StoC.SCCardMaxBuy_0x137 data = pktObj as game.net.data.StoC.SCCardMaxBuy_0x137;
        // Result 1 means success: the callback runs once and is then cleared. Any other result
        // goes to the shared error handler and the callback stays stored.
        if (data.result == 1)
        {
            //"卡牌包裹空间扩充成功。"
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(474));
            if (delegateCardMaxFunc != null)
            {
                delegateCardMaxFunc();
                delegateCardMaxFunc = null;
            }
        }
        else
        {
            BaseUI.HandlePacketError(data.result);
        }
    }

    /// <summary>
    /// 卡牌筛选界面使用的函数
    /// 每次筛选完后都要重载该函数
    /// </summary>
    /// <param name="id"></param>
    public virtual void cardFilter(int id)
    {
        // The id is 1-based, so id 1 reads entry 0.
        m_lbFiltrate.text = m_strFiltrateList[id - 1];
        // Letter spacing is looked up by the name's length; for example a four-character name uses
        // nameSpacings[4], and names of ten or more characters get 0.
        m_lbFiltrate.spacingX = (m_strFiltrateList[id - 1].Length >= nameSpacings.Length) ? 0 : nameSpacings[m_strFiltrateList[id - 1].Length];

        // Sort info is reapplied to the newly loaded set, then the set is copied, then the drag
        // area is resized and the scroll view reset.
        UpdateCardSortInfo(m_gridSelect.sorting);
        updateFiltrateDict();
        RePosition();
    }

    public virtual void updateFiltrateDict()
    {
        // The copy uses the same keys as its source, so Add meets no duplicates.
        m_dictFiltrate.Clear();
        foreach (RoleSelectPlane_ctrl ctrl in m_dictRoleSelect.Values)
        {
            m_dictFiltrate.Add(ctrl.card.id, ctrl);
        }
    }

    /// <summary>
    /// 卡牌筛选回调函数
    /// </summary>
    /// <param name="id"></param>
    public virtual void filtrateSure(int id)
    {
        // The id is stored 0-based and passed back 1-based, so picking id 3 keeps m_filtrateID at
        // 2 and loads filter 3.
        m_filtrateID = id - 1;
        loadSelectRolePlane(m_filtrateID + 1);
        closeSelectBox();
        resetFiltrateLabel();
    }

    /// <summary>
    /// 卡牌排序回调函数
    /// </summary>
    /// <param name="id"></param>
    public virtual void sortSure(int id)
    {
        m_sortedID = id - 1;
        // Id 1–8 gives m_sortedID 0–7 and grid sorting 5–12, matching the +5 in Init.
        m_gridSelect.sorting = (UITeamGrid.Sorting)id + 4;

        UpdateCardSortInfo(m_gridSelect.sorting);

        resetSortLabel();

        // Applies the new order before the popup closes.
        m_gridSelect.Reposition();
        closeSelectBox();
    }

    /// <summary>
    /// 对于强化界面需要在确定后切换选择团队的状态，需要重载该函数
    /// </summary>
    /// <param name="id"></param>
    public virtual void changeTeamImprove(int id)
    {
    }

    /// <summary>
    /// 初始化排序ID用于读取表格中所有卡牌排序使用
    /// </summary>
    /// <param name="id"></param>
    public virtual void initSort(int id)
    {
        // Same id-to-sorting mapping as sortSure, but m_sortedID is left unchanged and the label
        // is set straight from the id.
        m_gridSelect.sorting = (UITeamGrid.Sorting)id + 4;
        UpdateCardSortInfo(m_gridSelect.sorting);

        m_lbSort.text = m_strSortList[id - 1];
        m_lbSort.spacingX = (m_strSortList[id - 1].Length >= nameSpacings.Length) ? 0 : nameSpacings[m_strSortList[id - 1].Length];
    }

    /// <summary>
    /// Frame count at the last loadAllCards call; starts at 0.
    /// </summary>
    uint loadcards_frame_count = 0;
    /// <summary>
    /// Frame count at the last resize done by SetFullScreenDragSizeAndPos.
    /// </summary>
    uint set_full_frame_count = 0;
    /// <summary>
    /// 用于修改ScrollView中FullScreenDrag的大小和位置
    /// </summary>
    public void SetFullScreenDragSizeAndPos(bool isNew)
    {
        // Unless forced, the resize runs once per frame count value.
        if (set_full_frame_count == LoadScreen.frame_count && !isNew)
            return;
        set_full_frame_count = LoadScreen.frame_count;

        int CardCount = 0;                       //列表中所有卡牌的总数
        int CardLine = 0;                        //列表中一共多少行

        // After cardFilter both dictionaries hold the same cards, so either count gives the number
        // shown.
        if (m_filtrateID == 0)
        {
            CardCount = m_dictRoleSelect.Count;
        }
        else
        {
            CardCount = m_dictFiltrate.Count;
        }
        // maxPerLine must be nonzero. The row count below is a ceiling, for example 23 cards at 5
        // per line gives 4 + 1 = 5 rows.
        int maxPerLine = m_gridSelect.maxPerLine;            //列数

        /// 卡牌的高度
        float cellHeight = m_gridSelect.cellHeight;

        /// 求出该列表需要多少行
        if (CardCount % maxPerLine == 0)
        {
            CardLine = CardCount / maxPerLine;
        }
        else
        {
            CardLine = CardCount / maxPerLine + 1;
        }
        // The drag widget's parent panel supplies the visible area: in finalClipRegion, z is the
        // width and w is the height.
        UIPanel modelPanel = m_wdFullScreenDrag.transform.parent.gameObject.GetComponent<UIPanel>();
        /// 需要动态改变fullscreendrag的大小，保证排序不受影响
        if (modelPanel != null)
        {
            Vector4 PanelRect = modelPanel.finalClipRegion;
            // Content taller than the panel: the widget takes the full content height and shifts
            // down by half the overflow. For example, 5 rows of 200 against a 600 panel gives
            // height 1000 at y = -200.
            if (CardLine * cellHeight > PanelRect.w)
            {
                m_wdFullScreenDrag.transform.localPosition = new Vector3(0, -(CardLine * cellHeight - PanelRect.w) / 2, 0);
                m_wdFullScreenDrag.SetDimensions((int)PanelRect.z, (int)(CardLine * cellHeight));
                m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(PanelRect.z, CardLine * cellHeight, 0);
            }
            else
            {
                // Content that fits uses exactly the panel size at the origin, so dragging still
                // covers the whole visible area.
                m_wdFullScreenDrag.transform.localPosition = new Vector3(0, 0, 0);
                m_wdFullScreenDrag.SetDimensions((int)PanelRect.z, (int)PanelRect.w);
                m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(PanelRect.z, PanelRect.w, 0);
            }
        }

        m_gridSelect.Reposition();
        // Grid and scroll view are repositioned after the drag area changes, so bounds reflect the
        // new size.
        m_scrollView.UpdatePosition();
    }

    private void _PlayTweenAlpha(GameObject obj)
    {
        obj.SetActive(true);
        TweenAlpha tween = obj.GetComponent<TweenAlpha>();
        tween.enabled = true;
        tween.ResetToBeginning();
        // The start phase is the fractional part of time / 6, so every tween started this way
        // blinks in step; for example, at 20 s the factor is 0.333.
        tween.tweenFactor = UnityEngine.Time.time / 6 - (int)(UnityEngine.Time.time / 6);
        tween.PlayForward();
    }

    protected void _UpdateCardSortInfo(UITeamGrid.Sorting sortId, RoleSelectBase_Ctrl card_ctrl)
    {
        // Non-GENERAL cards hide their level and show five star slots. With star 3, the text is
        // three "star" entries followed by two "darkstar". The method returns before any
        // sort-specific display.
        if (card_ctrl.card.template.type != (int)pb.enumHeroType.GENERAL)
        {
            card_ctrl.m_labelLevel.gameObject.SetActive(false);
            card_ctrl.m_lbStars.gameObject.SetActive(true);
            card_ctrl.m_lbStars.text = string.Empty;
            for (int i = 0; i < 5; ++i)
            {
                if (i < card_ctrl.card.star)
                    card_ctrl.m_lbStars.text += "star";
                else
                    card_ctrl.m_lbStars.text += "darkstar";
            }

            if (card_ctrl.m_objAwakenStar != null)
            {
                // The awaken star appears only when an awaken entry for the template exists with
                // rank of at least 5 and the card has at least 5 stars.
                if (Global.character_.card_awakens.ContainsKey(card_ctrl.card.idcard_template))
                {
                    if (Global.character_.card_awakens[card_ctrl.card.idcard_template].rank >= 5 && card_ctrl.card.star >= 5)
                    {
                        card_ctrl.m_objAwakenStar.SetActive(true);
                    }
                    else
                    {
                        card_ctrl.m_objAwakenStar.SetActive(false);
                    }
                }
                else
                {
                    card_ctrl.m_objAwakenStar.SetActive(false);
                }
            }

            return;
        }

        // Level-, time- and quality-based sorts show the level steadily; every other sort makes it
        // blink.
        if (sortId == UITeamGrid.Sorting.LV || sortId == UITeamGrid.Sorting.GetTime || sortId == UITeamGrid.Sorting.Quality)
        {
            // 立马显示lv
            card_ctrl.m_labelLevel.transform.GetComponent<TweenAlpha>().enabled = false;
            card_ctrl.m_labelLevel.alpha = 1;
        }
        else
        {
            // 闪烁显示lv
            _PlayTweenAlpha(card_ctrl.m_labelLevel.gameObject);
        }

        // Bottom elements are cleared, then the case for the current sort turns on one element
        // with its value.
        card_ctrl.SetAllBottomActiveFalse();
        switch (sortId)
        {
            case UITeamGrid.Sorting.Attack:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    _PlayTweenAlpha(card_ctrl.m_objAttack);
                    card_ctrl.m_lbAttack.text = "攻" + card_ctrl.card.attack.ToString();
                }
                break;
            case UITeamGrid.Sorting.Hp:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    _PlayTweenAlpha(card_ctrl.m_objHp);
                    card_ctrl.m_lbHp.text = "血" + card_ctrl.card.hp.ToString();
                }
                break;
            case UITeamGrid.Sorting.Cost:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    _PlayTweenAlpha(card_ctrl.m_objCost);
                    card_ctrl.m_lbCost.text = Global.getText(5) + card_ctrl.card.cost.ToString();
                }
                break;
            case UITeamGrid.Sorting.Function:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    _PlayTweenAlpha(card_ctrl.m_lbFunction.gameObject);
                    card_ctrl.m_lbFunction.text = card_ctrl.card.function_name;
                }
                break;
            case UITeamGrid.Sorting.GetTime:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    card_ctrl.m_labelLevel.gameObject.SetActive(true);
                    card_ctrl.m_labelLevel.text = "lv" + card_ctrl.card.level.ToString();
                }
                break;
            case UITeamGrid.Sorting.Quality:
                // Quality adds no bottom element; only the steady level applies.
                break;
            case UITeamGrid.Sorting.LV:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    card_ctrl.m_labelLevel.gameObject.SetActive(true);
                    card_ctrl.m_labelLevel.text = "lv" + card_ctrl.card.level.ToString();
                }
                break;
            case UITeamGrid.Sorting.Faction:
                if (card_ctrl.card.template.type == (int)pb.enumHeroType.GENERAL)
                {
                    _PlayTweenAlpha(card_ctrl.m_lbFunction.gameObject);
                    card_ctrl.m_lbFunction.text = card_ctrl.card.strFaction;
                }
                break;
            default:
                break;
        }
    }

    public virtual void UpdateCardSortInfo(UITeamGrid.Sorting sortId)
    {
        // Unity destroyed objects compare equal to null, so planes whose level label is gone are
        // skipped.
        foreach (RoleSelectPlane_ctrl card in m_dictRoleSelect.Values)
        {
            // 界面没销毁
            if (card.m_labelLevel != null)
            {
                _UpdateCardSortInfo(sortId, card);
            }
        }
    }

    protected virtual void _loadCard(RoleSelectPlane_ctrl card_ctrl)
    {
        // Dictionary.Add throws on a duplicate card id; subclasses override this to route cards
        // elsewhere.
        m_dictRoleSelect.Add(card_ctrl.card.id, card_ctrl);
    }

    public virtual void loadSelectRolePlane(int idToFunction)
    {
        // The scroll bar returns to the top before the list is rebuilt.
        m_scrollBar.value = 0;

        /// 每次调用前都要将字典掏空，否则会出现筛选完后第一次操作不生效的问题
        m_dictRoleSelect.Clear();

        Logger.Log("load cards start", true);

        foreach (RoleSelectPlane_ctrl card_ctrl in RoleSelectPool.Instance.dictObjPool.Values)
        {
            Database.Card card = card_ctrl.card;

            // Id 1 loads everything and id 7 loads cards in the current team. In card view, 8
            // loads GODARM types and 9 loads the four equipment types. Any other id matches the
            // template function value.
            if (idToFunction == 1)
            {
                _loadCard(card_ctrl);
            }
            else if (idToFunction == 7)
            {
                if (Global.character_.m_currentTeam.isCardInTeam(card.id))
                {
                    _loadCard(card_ctrl);
                }
            }
            /// 如果为synthetic或者other类型的界面则不需要进行筛选
            else if (idToFunction == 8 && m_selectBoxState == SelectBoxState.kAllCardView)
            {
                if (card.template.type == (int)pb.enumHeroType.GODARM)
                {
                    _loadCard(card_ctrl);
                }
            }
            else if (idToFunction == 9 && m_selectBoxState == SelectBoxState.kAllCardView)
            {
                /// 或运算装备
                if (card.template.type == (int)pb.enumHeroType.SOLDIER || card.template.type == (int)pb.enumHeroType.DEVILTRAP || card.template.type == (int)pb.enumHeroType.WARHORSE || card.template.type == (int)pb.enumHeroType.ARTIFACT)
                {
                    _loadCard(card_ctrl);
                }
            }
            else if (card.template.function == idToFunction)
            {

                /// 用于区分界面加载进来的卡牌类型，普通界面直接置入字段中
                /// 特殊界面需要在return后进行重构或者考虑合成等使用的字典
                _loadCard(card_ctrl);
            }

            // Runs for every pooled card, matched or not, so each object is updated against the
            // chosen filter and this grid.
            RoleSelectPool.Instance.UpdateObj(card, idToFunction, m_gridSelect.transform);
        }

        // Applies the label, sort info and layout for the id just loaded.
        cardFilter(idToFunction);

        Logger.Log("load cards end", true);
    }

    public virtual void registerDelegate()
    {
        // Filter and sort selections from popup widgets now route to this instance's callbacks.
        SelectBoxWidget_Ctrl.setDel(filtrateSure, sortSure, null);
    }

    public void resetFiltrateLabel()
    {
        if (m_lbFiltrate != null)
        {
            // Uses the stored 0-based id directly.
            m_lbFiltrate.text = m_strFiltrateList[m_filtrateID];
            m_lbFiltrate.spacingX = (m_strFiltrateList[m_filtrateID].Length >= nameSpacings.Length) ? 0 : nameSpacings[m_strFiltrateList[m_filtrateID].Length];
        }
    }

    public void resetSortLabel()
    {
        if (m_lbSort != null)
        {
            // Same length-based spacing rule as the filter label.
            m_lbSort.text = m_strSortList[m_sortedID];
            m_lbSort.spacingX = (m_strSortList[m_sortedID].Length >= nameSpacings.Length) ? 0 : nameSpacings[m_strSortList[m_sortedID].Length];
        }
    }


    /// <summary>
    /// 底层通用函数，可直接回到mainui或者mapui主界面
    /// </summary>
    public void GotoMainUI()
    {
        // Opens MainUI or MapUI according to MainUI.m_state; MapUI is given the character's
        // current campaign, and any other state does nothing.
        if (MainUI.m_state == MainUI.State.kMainUI)
        {
            UIManager.getUI<MainUI>().MyLoading();
        }
        else if (MainUI.m_state == MainUI.State.kMapUI)
        {
             UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
        }
    }

}
