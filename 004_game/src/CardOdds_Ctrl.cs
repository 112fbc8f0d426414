/*
 * Drives a card's review screen: the card's name, portrait and rarity stars, an average rating
 * drawn as full and half stars, and two lists of text reviews, one by time and one recommended,
 * that toggles switch between. GetCardEvaluate requests a page for one table. Its handler merges
 * the reply into the evaluate dictionaries, adds bars for ids not yet on screen, shows or hides
 * that table's "more" entry and then calls RealInit. CardEvaluateStar and
 * SubmitCardTemplateEvaluate send a rating or a text review; their handlers redraw the stars or
 * add the new review bar and then close their panel. Return resets paging and rating state and
 * destroys the bars and "more" entries held in the dictionaries before handing back to the owning
 * UI.
 */
using UnityEngine;
using System.Collections.Generic;

public class CardOdds_Ctrl : Base_ctrl {
    public CardOddsUI m_cardOddsUI;
    public UITable m_oddsTimeTable;
    public UITable m_oddsBestTable;
    public UIScrollView m_scrollView;
    public UITexture m_texRole;
    public UILabel m_lbName;
    public UIGrid m_starGrid;
    public UILabel m_lbCardOdds;
    public Database.Card m_card;

    /// <summary>
    /// Total review count taken from the first page of a reply; it is compared with the entries
    /// held for each table to decide whether that table's "more" entry is shown.
    /// </summary>
    public int evaluateCount;
    /// <summary>
    /// Average rating in tenths of a star, as SetStar reads it: 37 draws three full stars and a
    /// half.
    /// </summary>
    public uint starCount;
    /// <summary>
    /// Rating from 1 to 5 picked by the SetWillSubStar buttons and sent by CardEvaluateStar; it
    /// stays 0 until one of them is pressed.
    /// </summary>
    private int willSubStar;

    public bool m_isCanVisible = false;

    public UIToggle[] m_toggles = new UIToggle[2];
    public UISprite[] m_fullStars = new UISprite[5];
    public UISprite[] m_halfStars = new UISprite[5];

    public TweenResetPlay m_wdInputOdds;
    public MyInput_Ctrl m_myInputCtrl;
    public CardOddsStarInfo_Ctrl m_wdOddsInfo;
    public TweenResetPlay m_wdSubOdds;
    public UIWidget m_wdMainOdds;
    /// <summary>
    /// Template id taken from a 0x22B reply that carries a nonzero rating; Return puts it back to
    /// 0.
    /// </summary>
    private uint idtemplate_star = 0;
    /// <summary>
    /// Whether the player has already reviewed this card, read from the first page; when set,
    /// OpenInputOdds shows a message instead of the input panel.
    /// </summary>
    private bool has_evaluate = false;
    /// <summary>
    /// Placeholder text set in RealInit; a review whose text still equals it counts as empty.
    /// </summary>
    private string m_strPleaseSay;

    public UISprite[] m_sprStar = new UISprite[5];
    public TweenResetPlay m_trp;

    /// <summary>
    /// Start indices sent with page requests for the time and recommended tables; Return sets both
    /// back to 0.
    /// </summary>
    public int timeTableIndex = 0;
    public int bestTableIndex = 0;

    /// <summary>
    /// Reviews keyed by review id, so a review that comes again in a later page overwrites its
    /// entry instead of adding a second one.
    /// </summary>
    public Dictionary<uint, center.CardEvaluate> m_timeEvaluateDict = new Dictionary<uint, center.CardEvaluate>();
    public Dictionary<uint, center.CardEvaluate> m_bestEvaluateDict = new Dictionary<uint, center.CardEvaluate>();
    /// <summary>
    /// Bars on screen for each table keyed by review id; a reply only creates a bar for an id not
    /// found here, and these ids go into each page request.
    /// </summary>
    public Dictionary<uint, CardOddsChild_Ctrl> m_timeChildDict = new Dictionary<uint, CardOddsChild_Ctrl>();
    public Dictionary<uint, CardOddsChild_Ctrl> m_bestChildDict = new Dictionary<uint, CardOddsChild_Ctrl>();

    public ScrollPage_ctrl page_ctrl;
    private int window_height;

    public UIWidget m_wdFullDrag;

    /// <summary>
    /// The player's own rating, 0 when there is none; OpenStarInfo uses it to pick the info
    /// widget's mode.
    /// </summary>
    private uint m_star_count = 0;
    public bool m_isSelectTime = true;
    private bool m_is_enter_ui = false;
    private bool m_is_get_recommend = false;
    /// <summary>
    /// Set from the reply only when the screen is first entered.
    /// </summary>
    private uint m_card_odds_count = 0;


    /// <summary>
    /// "More" entries keyed true for the time table and false for the recommended table, as the
    /// lookups in sc_get_card_evaluate_0x228 and GetMoreOdds use them.
    /// </summary>
    public Dictionary<bool, MoreOdds_Ctrl> m_objRemoveList = new Dictionary<bool, MoreOdds_Ctrl>();
    public UIWidget[] m_wdFrame = new UIWidget[5];
    /// <summary>
    /// Stores the owning UI; RealInit and the handlers read its card and call into it, so this has
    /// to run before them.
    /// </summary>
    public void Init(CardOddsUI _ui) {
        m_cardOddsUI = _ui;
    }

    //外部调用
    public void RealInit() {
        
        m_lbName.text = this.m_card.template.name;
        m_texRole.mainTexture = (Texture)m_cardOddsUI.LoadTexture(m_cardOddsUI.m_card.portrait);
        // Hides every rarity sprite, then enables the first card.star of them; with star 3,
        // indices 0 to 2 are shown.
        for(int i = 0; i < m_sprStar.Length; i++)
        {
            m_sprStar[i].gameObject.SetActive(false);
        }

        for(int i = 0; i < m_cardOddsUI.m_card.star; i++)
        {
            m_sprStar[i].gameObject.SetActive(true);
        }
        SetStar(starCount);

        // Each call resets the view to the time table with the recommended table hidden;
        // sc_get_card_evaluate_0x228 re-selects the table afterwards when it is not entering the
        // screen.
        m_oddsTimeTable.gameObject.SetActive(true);
        m_oddsBestTable.gameObject.SetActive(false);

        if (m_cardOddsUI != null)
        {
            m_isCanVisible = true;
            m_cardOddsUI.Visible2();
        }


        // The same text goes into the input control so that SubmitCardTemplateEvaluate can tell an
        // untouched input from a real review.
        this.m_strPleaseSay = Global.getText(430);
        this.m_myInputCtrl.value = Global.getText(430);
        
        this.m_starGrid.Reposition();
        this.m_trp.ResetAndPlayForward();
    }

    //设置星星
    public void SetStar(uint tenStars) {
        // Everything is hidden first so that stars from an earlier, higher value do not stay lit.
        StarGridHide();
        bool isHalf = false;
        // StarMode2 turns tenths into whole stars plus a half flag, e.g. 37 gives 3 full stars and
        // isHalf true.
        uint fullStarCount = StarMode2(tenStars, ref isHalf);
        for (int i = 0; i < fullStarCount; i++) {
            m_fullStars[i].gameObject.SetActive(true);
        }
        if (isHalf) {
            // The half star goes in the slot after the last full one: for 37, slots 0 to 2 are
            // full and slot 3 is half.
            m_halfStars[fullStarCount].gameObject.SetActive(true);
        }
    }

    #region 星星计算规则
    //贡献者进行的方法，大于某个数字上星，反之
    public uint StarMode1(uint tenStars, ref bool isHalf) {
        // Rounds on the last digit: 0 to 2 round down, 3 to 7 give a half star, 8 and 9 round up,
        // so 32 gives 3 full, 35 gives 3 and a half, and 38 gives 4 full.
        int firstMaxRevert = 3;
        int secondUp = 7;
        uint last = tenStars % 10;
        uint less = tenStars / 10;
        uint fullStarCount = 0;
        if (last >= firstMaxRevert && last <= secondUp) {
            last = 5;
            fullStarCount = less;
            isHalf = true;
        } else if (last < firstMaxRevert) {
            fullStarCount = less;
            isHalf = false;
        } else if (last > secondUp) {
            fullStarCount = less + 1;
            isHalf = false;
        }
        return fullStarCount;
    }

    public uint StarMode2(uint tenStars, ref bool isHalf) {
        // Truncates instead of rounding: a last digit of 0 to 4 gives no half star and 5 to 9
        // gives one, so 34 gives 3 full and 39 gives 3 and a half, never 4.
        uint last = tenStars % 10;
        uint less = tenStars / 10;
        uint fullStarCount = 0;
        if (last >= 0 && last <= 4) {
            last = 0;
            isHalf = false;
        }
        else if (last >= 5 && last <= 9) {
            last = 5;
            isHalf = true;
        }
        fullStarCount = less;
        return fullStarCount;
    }
    #endregion
    public void StarGridHide() {
        for (int i = 0; i < m_fullStars.Length; i++) {
            m_fullStars[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_halfStars.Length; i++) {
            m_halfStars[i].gameObject.SetActive(false);
        }
    }

    //打开评分的详细info
    public void OpenStarInfo() {
        // Zero means the player has not rated, so the info widget opens in its unrated mode.
        if (m_star_count == 0) {
            m_wdOddsInfo.OpenMyself(false, 0);
        }
        else {
            m_wdOddsInfo.OpenMyself(true, m_star_count);
        }
    }

    /// <summary>
    /// Reads the 0x22B reply; a nonzero rating is stored with its template id, while a zero rating
    /// leaves m_star_count as it was.
    /// </summary>
    public void sc_have_star_submit_0x22B(object pktObj, object arg) {
        if (pktObj == null) {
            return;
        }
        game.net.data.StoC.SCHaveSubmitOdds_0x22B data = pktObj as game.net.data.StoC.SCHaveSubmitOdds_0x22B;
        if (data.star_count == 0) {
            m_wdOddsInfo.OpenMyself(false, 0);
        }
        else{
            m_star_count = data.star_count;
            m_wdOddsInfo.OpenMyself(true, data.star_count);
            this.idtemplate_star = data.id_template;
        }
    }

    public void sc_have_card_submit_0x22B(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        game.net.data.StoC.SCHaveSubmitOdds_0x22B data = pktObj as game.net.data.StoC.SCHaveSubmitOdds_0x22B;

        // Same flow as OpenInputOdds, but the decision comes from the server's flag instead of
        // has_evaluate.
        if (!data.have_submit_card_evaluate)
        {
            if (!this.m_wdInputOdds.gameObject.activeSelf)
            {
                // The input control is initialised only when the panel is inactive, so reopening
                // an open panel just replays its tween.
                this.m_myInputCtrl.Init(240);
                this.m_wdInputOdds.gameObject.SetActive(true);
            }
            this.m_wdInputOdds.ResetAndPlayForward();
        }
        else
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(407), null);
        }

    }

    /// <summary>
    /// 打开打分
    /// </summary>
    public void OpenOddsStar() {
        // The info widget is closed first so that it and the rating panel are not shown together.
        m_wdOddsInfo.CloseMyself();
        if (!this.m_wdSubOdds.gameObject.activeSelf) {
            this.m_wdSubOdds.gameObject.SetActive(true);
        }
        this.m_wdSubOdds.ResetAndPlayForward();
    }

    /// <summary>
    /// 关闭打分
    /// </summary>
    public void CloseOddsStar() {
        if (this.m_wdSubOdds.gameObject.activeSelf) {
            this.m_wdSubOdds.gameObject.SetActive(false);
        }
    }

    //打开输入评论
    public void OpenInputOdds() {
        if (!has_evaluate) {
            if (!this.m_wdInputOdds.gameObject.activeSelf) {
                this.m_myInputCtrl.Init(240);
                this.m_wdInputOdds.gameObject.SetActive(true);
            }
            this.m_wdInputOdds.ResetAndPlayForward();
        }
        else {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(407), null);
        }
    }

    public void CloseInputOdds() {
        if (this.m_wdInputOdds.gameObject.activeSelf) {
            this.m_wdInputOdds.gameObject.SetActive(false);
        }
    }
    #region 按钮
   //显示时间表
    public void BtnShowTimeGrid()
    {
        // Resets the scroll view after switching so it starts at the beginning of the newly shown
        // table.
        this.ShowTimeGrid();
        m_scrollView.ResetPosition();
    }

    //显示推荐表
    public void BtnShowBestGrid()
    {
        this.ShowBestGrid();
        m_scrollView.ResetPosition();
    }

    //显示时间表
    public void ShowTimeGrid()
    {
        // One flag drives both tables, so exactly one of them is active; Reposition lays it out
        // before calculateFullDrag runs.
        m_isSelectTime = true;
        m_oddsTimeTable.gameObject.SetActive(m_isSelectTime);
        m_oddsBestTable.gameObject.SetActive(!m_isSelectTime);
        m_oddsTimeTable.Reposition();
        calculateFullDrag();
    }

    //显示推荐表
    public void ShowBestGrid()
    {
        m_isSelectTime = false;
        m_oddsTimeTable.gameObject.SetActive(m_isSelectTime);
        m_oddsBestTable.gameObject.SetActive(!m_isSelectTime);
        m_oddsBestTable.Reposition();

        calculateFullDrag();
    }

    //打分确认
    public void SubStarSure() {
        CardEvaluateStar();
    }

    public void SubOddsSure()
    {
        SubmitCardTemplateEvaluate();
    }

    /// <summary>
    /// These only record the choice; nothing is sent until SubStarSure calls CardEvaluateStar.
    /// </summary>
    public void SetWillSubStarFive()
    {
        willSubStar = 5;
    }

    public void SetWillSubStarFour()
    {
        willSubStar = 4;
    }

    public void SetWillSubStarThree()
    {
        willSubStar = 3;
    }

    public void SetWillSubStarTwo()
    {
        willSubStar = 2;
    }

    public void SetWillSubStarOne()
    {
        willSubStar = 1;
    }

    public void Return()
    {
        // Clears the review state for this card so the next card starts from the first page with
        // no own rating.
        has_evaluate = false;
        this.idtemplate_star = 0;
        timeTableIndex = 0;
        bestTableIndex = 0;
        m_star_count = 0;
        ClearAllDict(); 
        m_cardOddsUI.Return();
    }
    //提交评分
    public void SubmitCardTemplateEvaluate()
    {
        // Local checks before sending: empty or placeholder text shows message 431, and text under
        // 10 characters shows 410, so a 9-character review never reaches the server.
        if (string.IsNullOrEmpty(m_lbCardOdds.text) || m_strPleaseSay == m_lbCardOdds.text)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(431), null);
            return;
        }
        if (m_lbCardOdds.text.Length < 10)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(410), null);
            return;
        }
        game.net.data.CtoS.CSSubmitCardTemplateEvaluate_0x226 data = new game.net.data.CtoS.CSSubmitCardTemplateEvaluate_0x226();
        data.id_template = this.m_card.template.id;
        data.text = m_lbCardOdds.text;
        // Sent under packet id 550 with the reply routed to sc_submit_evaluate_0x226.
        Global.m_client.Send<game.net.data.CtoS.CSSubmitCardTemplateEvaluate_0x226>((ushort)550, data, new game.net.Handler.delegate_handler(sc_submit_evaluate_0x226));
    }

    public void sc_submit_evaluate_0x226(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }

        string name = string.Empty;

        game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226 data = pktObj as game.net.data.StoC.SCSubmitCardTemplateEvaluate_0x226;
        // Result 1 is the only branch that builds a review from the reply and adds it to the
        // lists.
        if (data.result == 1)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(405), null);

            center.CardEvaluate card_evaluate = new center.CardEvaluate();

            card_evaluate.id = data.card_evaluate_random.id;
            card_evaluate.iduser = data.card_evaluate_random.iduser;
            card_evaluate.idcard_template = data.card_evaluate_random.idtemplate;
            card_evaluate.name = data.card_evaluate_random.name;
            card_evaluate.level = data.card_evaluate_random.level;
            card_evaluate.text = data.card_evaluate_random.text;

            // The true argument targets the time table; the bar's generated name gets an "a"
            // prefix, and the recommended copy reuses that same original name with the prefix.
            GameObject go_time = m_cardOddsUI.AddOddsBar(card_evaluate, true, false);
            name = go_time.name;
            go_time.name = "a" + name;
            m_oddsTimeTable.Reposition();

            // The copy is added to the recommended table only while it holds at most 5 entries:
            // with 5 it is added, with 6 it is skipped.
            if (m_bestEvaluateDict.Count <= 5)
            {
                GameObject go_best = m_cardOddsUI.AddOddsBar(card_evaluate, false, false);
                go_best.name = "a" + name;
                m_oddsBestTable.Reposition();
            }
        }
        else if (data.result == 34)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(407), null);
        }
        else if (data.result == 29)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(229), null);
        }
        else if (data.result == 5)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(410), null);
        }
        else if (data.result == 19)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(554), null);
        }
        else
        {
            // Result codes without their own branch go to the shared packet error handler.
            BaseUI.HandlePacketError(data.result);
        }
        // The input panel closes after any non-null reply, whatever the result.
        CloseInputOdds();
    }

    //获取卡牌时间表和推荐表的评价 is_enter_ui表示是否第一次进入卡牌评价界面  is_get_recommend是否要刷新推荐表(注意这个用来点击切换卡牌的参数)
    public void GetCardEvaluate(bool is_enter_ui, bool is_get_recommend, Database.Card _card)
    {
        game.net.data.CtoS.CSGetCardEvaluate_0x228 data = new game.net.data.CtoS.CSGetCardEvaluate_0x228();
        m_is_enter_ui = is_enter_ui;
        data.is_enter_ui = is_enter_ui;
        m_card = _card;
        data.id_template = m_card.template.id;
        m_is_get_recommend = is_get_recommend;
        data.is_get_recommend = is_get_recommend;
        // Each request carries the start index and the ids of bars already shown, for the
        // recommended table when is_get_recommend is set and for the time table otherwise.
        if (is_get_recommend)
        {
            data.start_idx = (uint)bestTableIndex;
            foreach (var s in m_bestChildDict.Values)
            {
                data.evaluate_ids.Add(s.id);
            }
        }
        else
        {
            data.start_idx = (uint)timeTableIndex;
            foreach (var s in m_timeChildDict.Values)
            {
                data.evaluate_ids.Add(s.id);
            }
        }
        Global.m_client.Send<game.net.data.CtoS.CSGetCardEvaluate_0x228>((ushort)552, data, new game.net.Handler.delegate_handler(sc_get_card_evaluate_0x228));
    }

    public void sc_get_card_evaluate_0x228(object pktObj, object arg) {
        if (pktObj == null)
        {
            return;
        }

        game.net.data.StoC.SCCardEvaluates_0x228 data = pktObj as game.net.data.StoC.SCCardEvaluates_0x228;
        if (data.result == 1)
        {
            // The review list arrives as a serialized byte payload and is deserialized with
            // JSProtoBuf into center.CardEvaluates.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(data.card_evaluates);
            center.CardEvaluates card_evaluates = JSProtoBuf.Serializer.Deserialize<center.CardEvaluates>(ms);

            if (card_evaluates != null)
            {
                // A start index of 0 marks the first page, which also carries the totals, the
                // average rating, the has-reviewed flag and the player's own rating.
                if (data.start_idx == 0)
                {
                    this.evaluateCount = (int)card_evaluates.evaluate_count;
                    this.starCount = card_evaluates.average_star;
                    m_wdOddsInfo.Init(card_evaluates, m_cardOddsUI);
                    has_evaluate = card_evaluates.has_evaluate;
                    m_star_count = card_evaluates.my_star;
                }
                for (int i = 0; i < card_evaluates.card_evaluates_time.Count; i++)
                {
                    m_timeEvaluateDict[card_evaluates.card_evaluates_time[i].id] = card_evaluates.card_evaluates_time[i];
                    if (!m_timeChildDict.ContainsKey(card_evaluates.card_evaluates_time[i].id))
                    {
                        m_cardOddsUI.AddOddsBar(card_evaluates.card_evaluates_time[i], true, true);
                    }
                }
                // The time table's "more" entry is shown while the total exceeds the reviews held;
                // with 25 in total and 20 held it is created or reshown with text 432, otherwise
                // it is hidden.
                if (this.evaluateCount > m_timeEvaluateDict.Count)
                {
                    if (!m_objRemoveList.ContainsKey(true))
                    {

                        m_cardOddsUI.AddLabelMoreCard(true);
                    }
                    else
                    {
                        m_objRemoveList[true].gameObject.SetActive(true);
                        m_objRemoveList[true].m_lbText.text = Global.getText(432);
                    }
                    
                }
                else
                {
                    if (m_objRemoveList.ContainsKey(true))
                    {
                        m_objRemoveList[true].gameObject.SetActive(false);
                    }
                }
                for (int i = 0; i < card_evaluates.card_evaluates_recommend.Count; i++)
                {
                    m_bestEvaluateDict[card_evaluates.card_evaluates_recommend[i].id] = card_evaluates.card_evaluates_recommend[i];
                    if (!m_bestChildDict.ContainsKey(card_evaluates.card_evaluates_recommend[i].id))
                    {
                        m_cardOddsUI.AddOddsBar(card_evaluates.card_evaluates_recommend[i], false, true);
                    }
                }
                // The recommended table is measured against the same total review count, and its
                // "more" entry is keyed false.
                if (this.evaluateCount > m_bestEvaluateDict.Count)
                {
                    if (!m_objRemoveList.ContainsKey(false))
                    {
                        m_cardOddsUI.AddLabelMoreCard(false);
                    }
                    else
                    {
                        m_objRemoveList[false].gameObject.SetActive(true);
                        m_objRemoveList[false].m_lbText.text = Global.getText(432);
                    }
                }
                else
                {
                    if (m_objRemoveList.ContainsKey(false))
                    {
                        m_objRemoveList[false].gameObject.SetActive(false);
                    }
                }
                
                  

            }
        }
        else if (data.start_idx == 0)
        {
            // A failed first page still initialises the info widget, with an empty review set.
            center.CardEvaluates card_nothing = new center.CardEvaluates();
            m_wdOddsInfo.Init(card_nothing, m_cardOddsUI);
        }
        // Runs after every non-null reply, failures included, which resets the view to the time
        // table; the block below restores the selected table for paging requests.
        RealInit();
        //进入界面就不管是那个界面了
        if (!m_is_enter_ui)
        {
            if (m_is_get_recommend)
            {
                ShowBestGrid();
            }
            else
            {
                ShowTimeGrid();
            }
        }
        else
        {
            m_card_odds_count = data.card_odds_count;
        }

        m_oddsTimeTable.Reposition();
        m_oddsBestTable.Reposition();
        // On entering, the scroll view goes back to its start and the toggles select the time
        // table, matching what RealInit shows.
        if (m_is_enter_ui)
        {
            m_scrollView.ResetPosition();
            m_scrollView.verticalScrollBar.value = 0;
            m_toggles[0].value = true;
            m_toggles[1].value = false;

        }

    }

    public void CardEvaluateStar()
    {
        game.net.data.CtoS.CSCardEvaluateStar_0x229 data = new game.net.data.CtoS.CSCardEvaluateStar_0x229();
        data.id_template = this.m_card.template.id;
        // Sends the rating chosen by the SetWillSubStar buttons.
        data.star_count = (uint)willSubStar;
        Global.m_client.Send<game.net.data.CtoS.CSCardEvaluateStar_0x229>((ushort)553, data, new game.net.Handler.delegate_handler(sc_card_evaluateStar_0x229));
    }

    public void sc_card_evaluateStar_0x229(object pktObj, object arg) {
        if (pktObj == null) {
            return;
        }
        game.net.data.StoC.SCCardEvaluateStar_0x229 data = pktObj as game.net.data.StoC.SCCardEvaluateStar_0x229;
        // On success the server's new average replaces starCount and is redrawn; the info widget
        // and m_star_count take the player's new rating.
        if (data.result == 1) {
            this.starCount = data.average_star;
            SetStar(starCount);
            m_wdOddsInfo.ChangeStarBar(data.star_count, data.average_star);

            m_star_count = data.star_count;

            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(405), null);
        }
        else if (data.result == 34) {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(232), null);
        }
        else if (data.result == 19) {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(554), null);
        }
        // The rating panel closes after any non-null reply, whatever the result.
        CloseOddsStar();
    }


    /// <summary>
    /// A true m_isTime requests the time table (is_get_recommend false); the "more" label switches
    /// to text 433 until the reply sets it back to 432 or hides it.
    /// </summary>
    public void GetMoreOdds(bool m_isTime) {
        GetCardEvaluate(false, !m_isTime, m_card);
        if (m_objRemoveList.ContainsKey(m_isTime))
        {
            m_objRemoveList[m_isTime].m_lbText.text = Global.getText(433);
        }
    }
    #endregion
    #region 清除内存
    /// <summary>
    /// Objects are destroyed before the dictionaries are cleared, because clearing drops the only
    /// references held here; DestroyImmediate removes them at once instead of at the end of the
    /// frame.
    /// </summary>
    public void ClearAllDict() {
        m_timeEvaluateDict.Clear();
        m_bestEvaluateDict.Clear();
        foreach (var item in m_bestChildDict.Values) {
            DestroyImmediate(item.gameObject);
        }
        foreach (var item in m_timeChildDict.Values) {
            DestroyImmediate(item.gameObject);
        }
        m_bestChildDict.Clear();
        m_timeChildDict.Clear();

        foreach (var item in m_objRemoveList.Values)
        {
            DestroyImmediate(item.gameObject);
        }
        m_objRemoveList.Clear();
    }

    #endregion
    #region
    
    /// <summary>
    /// Passes the stored window height to the page control when one is assigned; without it nothing
    /// happens.
    /// </summary>
    public void calculateFullDrag() {
        if (page_ctrl != null) {
            page_ctrl.SetHeight(window_height);
        }
    }

    #endregion
}
