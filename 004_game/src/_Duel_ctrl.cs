/*
 * Drives the duel screen and the rows shown inside it. Duel_ctrl.Init takes the DuelUI and the
 * character's Duel data, then fills the left summary, team slots, crown progress and battle
 * reports. After that, tab methods switch among page objects indexed by the PAGE and RANK_PAGE
 * enums. Rank and card rows are loaded from the UI's asset bundle and crown rows are cloned from a
 * template; makeRankItems, makeCardItems and makeCrowns build or refresh them. When data is
 * missing or stale, requests go out through DuelUI's cs_duel_* calls. The row classes each copy
 * one data item into labels in Init and send button presses on to other screens through UIManager.
 */
using Database;
using game.net.data.CtoS;
using UnityEngine;

public class DuelCard_ctrl : MonoBehaviour
{
    public UISprite sprFunction;
    public UILabel lblStars;
    public UITexture texFace;
    public UILabel lblIndex;
    public UILabel lblName;
    public UILabel lblDesc;
    public UILabel lblScore;
    public Database.DuelCardItem card;

    public void OpenCard()
    {
        UIManager.getUI<CardUI>().MyLoading(card.card, false, false);
    }

    public void Init(BaseUI ui, Database.DuelCardItem d)
    {
        card = d;

        texFace.mainTexture = ui.LoadTexture(card.card.icon);
        // The sprite name is the prefix plus the template's function number, so function 2 selects
        // ui_function2.
        sprFunction.spriteName = "ui_function" + card.card.template.function;

        {
            // Cleared first so star text from earlier content does not remain before appending; a
            // 3-star template yields starstarstar.
            lblStars.text = string.Empty;
            for (int i = 0; i < card.card.template.star; ++i)
            {
                lblStars.text += "star";
            }
        }

        // The index is zero-based and is written by makeCardItems, so the first row shows 1.
        lblIndex.text = (card.index + 1).ToString();
        lblName.text = card.card.template.name;
        lblDesc.text = card.card.template.simple_desc;
        // Multiplies before dividing so the integer percentage truncates only once: count 7 out of
        // a card_count of 30 gives 700 / 30 = 23%.
        lblScore.text = (card.count * 100 / Global.character_.duel.card_count) + "%";
    }
}

public class DuelCrown_ctrl : MonoBehaviour
{
    public UITexture texIcon;
    public GameObject objReputation;
    public GameObject objGet;
    public GameObject objGot;
    public GameObject objBuy;
    public UILabel lblReputation;
    public UILabel lblCoin;

    public Database.DuelCrown data;

    /// <summary>
    /// Reset runs before the icon is loaded, so the state objects are set before the row is
    /// activated.
    /// </summary>
    public void Init(BaseUI ui, Database.DuelCrown d, bool isbuy)
    {
        data = d;
        Reset(isbuy);

        texIcon.mainTexture = ui.LoadTexture("icon/face/" + d.template.icon);

        gameObject.SetActive(true);
    }

    public void Reset(bool isbuy)
    {
        // The treasure looked up with (75, 0) supplies the count compared against the template's
        // reputation threshold; it is re-read on every Reset so the state objects follow the
        // current value.
        var reputation = Global.character_.GetCharacterTreasure(75, 0);
        objBuy.SetActive(isbuy);
        // Only an unowned crown shows a state object here: below the threshold it shows the
        // requirement, at or above it it shows the get button. With count 0, a value of 400 and a
        // threshold of 500, only objReputation is active.
        objReputation.SetActive(data.count == 0 && reputation.count < data.template.reputation);
        objGet.SetActive(data.count == 0 && !(reputation.count < data.template.reputation));
        // An owned crown shows the got marker only outside buy mode; objBuy follows isbuy
        // regardless of count.
        objGot.SetActive(data.count > 0 && !isbuy);
        lblReputation.text = data.template.reputation.ToString();
        // The price scales with the number already held: coin 50 and count 2 show 100, and count 0
        // shows 0.
        lblCoin.text = (data.template.coin * data.count).ToString();
    }

    public void Open()
    {
        // Builds a temporary Treasure from the first argument 78, this crown's id and a quantity
        // of 1, only to feed the tooltip.
        var crown = new Database.Treasure(78, (int)data.id, 1);
        UIManager.getUI<TooltipUI>().MyLoading(crown, null, true);
    }

    public void Bonus()
    {
        // A claim request carries a cost of 0u.
        UIManager.getUI<DuelUI>().DuelCrownGet(false, data.id, 0u);
    }

    public void Buy()
    {
        // A purchase sends the same coin times count value that lblCoin displays, cast to uint.
        UIManager.getUI<DuelUI>().DuelCrownGet(true, data.id, (uint)(data.template.coin * data.count));
    }
}

public class DuelLeft_ctrl : Base_ctrl
{
    Database.Duel duel;
    public UILabel lblName;
    public UISprite sprRank;
    public UILabel lblIndex;
    public UILabel lblIndexSpecial;
    public UILabel lblScore;

    public TweenResetPlay play_ctrl;
    /// <summary>
    /// A negative index hides both index labels. Indexes 0 to 2 use the special label and all
    /// others use the plain one, so index 2 shows 3 in lblIndexSpecial.
    /// </summary>
    public void Init(Database.Duel d, byte rank, int score, int index)
    {
        duel = d;
        // lblName is optional, so it is null-checked; the other labels are expected to be
        // assigned.
        if (lblName != null)
        {
            lblName.text = Global.character_.name;
        }
        // The sprite name combines the prefix with the rank byte, so rank 2 selects crown2.
        sprRank.spriteName = "crown" + rank;
        if (index < 0)
        {
            lblIndex.gameObject.SetActive(false);
            lblIndexSpecial.gameObject.SetActive(false);
        }
        else
        {
            lblIndex.text = (index + 1).ToString();
            lblIndexSpecial.text = (index + 1).ToString();
            if (index < 3)
            {
                lblIndex.gameObject.SetActive(false);
                lblIndexSpecial.gameObject.SetActive(true);
            }
            else
            {
                lblIndex.gameObject.SetActive(true);
                lblIndexSpecial.gameObject.SetActive(false);
            }
        }

        lblScore.text = score.ToString();
    }
    public void Enter()
    {
        Logger.Log("enter");
        // The object is activated before the tween starts so the entry animation is visible; Leave
        // only plays tween 2 and does not deactivate anything itself.
        gameObject.SetActive(true);
        play_ctrl.ResetAndPlayForward(1);
    }
    public void Leave()
    {
        Logger.Log("leave");
        play_ctrl.ResetAndPlayForward(2);
    }
}

public class DuelRank_ctrl : Base_ctrl
{
    Database.DuelRankItem data;
    public UISprite sprRank;
    public UILabel lblName;
    public UILabel lblLevel;
    public UILabel lblPower;
    public UILabel lblScore;
    public UILabel lblIndex;
    public UILabel lblIndexSpecial;
    /// <summary>
    /// Uses the same top-three split as DuelLeft_ctrl, except that the index is always shown.
    /// </summary>
    public void Init(Database.DuelRankItem d)
    {
        data = d;
        sprRank.spriteName = "crown" + data.rank;
        lblName.text = data.name;
        lblLevel.text = data.level.ToString();
        lblPower.text = data.power.ToString();
        lblScore.text = data.score.ToString();
        lblIndex.text = (data.index + 1).ToString();
        lblIndexSpecial.text = (data.index + 1).ToString();
        if(data.index < 3)
        {
            lblIndex.gameObject.SetActive(false);
            lblIndexSpecial.gameObject.SetActive(true);
        }
        else
        {
            lblIndex.gameObject.SetActive(true);
            lblIndexSpecial.gameObject.SetActive(false);
        }
    }
}

public class DuelReport_ctrl : MonoBehaviour
{
    public UISprite sprBG;
    public UISprite sprResult;
    public UILabel lblTag;
    public UILabel lblName;
    public UILabel lblLevel;
    public UILabel lblPower;
    public UILabel lblBattleScore;
    public DuelReport data;
    public GameObject objWin;
    public void Init(Database.DuelReport d)
    {
        data = d;
        // The two sprite names and the two text ids are picked by the win and attack flags.
        sprResult.spriteName = data.iswin ? "ui_jjc9" : "ui_jjc10";
        lblTag.text = data.isattack ? Global.getText(1539) : Global.getText(1570);
        lblName.text = d.name;
        lblLevel.text = d.level.ToString();
        lblPower.text = d.power.ToString();
        // Non-negative scores get an explicit plus sign, so 15 shows +15, 0 shows +0 and -8 shows
        // -8, followed by text 1518.
        lblBattleScore.text = (d.battle_score >= 0 ? "+" : string.Empty) + d.battle_score.ToString() + Global.getText(1518);

        // objWin is only ever switched on here; for a loss it keeps whatever state the row already
        // has.
        if (d.iswin)
        {
            objWin.SetActive(true);
        }
    }

    public void WantReplay()
    {
        // Opens the replay from the report's cross id and report id, passing false as the third
        // argument.
        UIManager.getUI<RootUI>().BattleView(data.idcross, data.idreport, false);
    }
}

public class Duel_ctrl : Base_ctrl
{
    DuelUI ui;
    /// <summary>
    /// ui and duel are only set in Init, and every other method dereferences them, so Init must run
    /// first.
    /// </summary>
    Database.Duel duel;

    /// <summary>
    /// Values index objPages directly, so their order must match the five page objects in the
    /// inspector.
    /// </summary>
    public enum PAGE
    {
        PAGE_OPPONENT = 0,
        PAGE_REPORT
        , PAGE_RANK
        , PAGE_CARD
        , PAGE_HELP
    }

    /// <summary>
    /// Values index objRankPages; checkRankItems also passes value plus one to setLeftPage.
    /// </summary>
    public enum RANK_PAGE
    {
        RANK_PAGE_CURRENT = 0,
        RANK_PAGE_LASTDAY,
        RANK_PAGE_LASTWEEK
    }

    PAGE curPage = PAGE.PAGE_OPPONENT;
    RANK_PAGE curRankPage = RANK_PAGE.RANK_PAGE_CURRENT;
    public DuelLeft_ctrl objLeftPage;
    public ArenaEnvironment_ctrl environment_ctrl;
    /// <summary>
    /// Only recorded by setLeftPage; nothing in this class reads it otherwise.
    /// </summary>
    int curLeftPage = 0;
    public ScrollPage_ctrl[] objPages = new ScrollPage_ctrl[5];

    public ScrollPage_ctrl pageCrownCtrl;
    public UILabel lblChallenge;
    public UILabel lblChallengeTime;
    public UILabel lblCoin;
    public UILabel lblHelpTitle;
    public UILabel lblHelpContent;
    public UILabel lblCardCount;
    public GameObject objReputation;
    public GameObject objReputationReplica;
    public UILabel lblReputation;
    public UIProgressBar pbReputation;
    public UILabel lblGloryName;
    public UITexture texGlory;
    public UILabel lblReputationReplica;
    public GameObject objCrown;
    public GameObject objCrownReplica;
    public UILabel lblCrownReputation;
    public UILabel lblCrownReputationPoint;
    public GameObject objCrownTemp;
    public UILabel lblPower;
    public GameObject objRoles;
    public GameObject objAdvisers;
    public ScrollPage_ctrl[] objRankPages = new ScrollPage_ctrl[3];
    public LeanList<DuelRank_ctrl> ranks_ctrl;
    public LeanList<DuelRank_ctrl> lastday_ranks_ctrl;
    public LeanList<DuelRank_ctrl> lastweek_ranks_ctrl;
    public LeanList<DuelCard_ctrl> cards_ctrl;
    public GameObject objCardsNone;
    public GameObject objReportsNone;
    public RoleMakePlane_ctrl[] roles_ctrl = new RoleMakePlane_ctrl[5];
    public RoleMakePlane_ctrl[] advisers_ctrl = new RoleMakePlane_ctrl[5];

    public LeanList<DuelReport_ctrl> reports_ctrl = new LeanList<DuelReport_ctrl>();
    public LeanList<DuelCrown_ctrl> crowns_ctrl = new LeanList<DuelCrown_ctrl>();

    bool show_role = true;
    /// <summary>
    /// Time of the last current-ranking rebuild; checkRankItems refetches once it is more than 20
    /// seconds old.
    /// </summary>
    uint ranks_time = 0;
    Database.DuelCrown next_crown;

    public void Init(DuelUI _ui)
    {
        // baseui and ui both end up pointing at the same DuelUI.
        baseui = ui = _ui;
        duel = Global.character_.duel;

        // Old report rows are destroyed immediately, not at the end of the frame, so the grid's
        // Reposition below sees only the new rows when Init runs again.
        for (int i = 0; i < reports_ctrl.Count; ++i)
        {
            GameObject.DestroyImmediate(reports_ctrl[i].gameObject);
        }
        reports_ctrl.Clear();

        objLeftPage.Init(duel, duel.rank, duel.score, duel.index);
        environment_ctrl.Init(duel.environment);
        lblHelpTitle.text = Global.getText(1475);
        lblHelpContent.text = Global.getText(1476);

        // recover runs before UpdateChallenge so the challenge count and timer shown reflect the
        // current time.
        duel.recover();
        UpdateChallenge();
        lblCoin.text = Global.character_.GetCharacterTreasure(64, 3).count.ToString();

        InitTeam();
        InitCrown();

        // Sorts newest first by comparing b's time with a's, so a report at time 200 lands above
        // one at 100; children without a report component compare equal.
        objPages[1].grid.onCustomSort = delegate(Transform a, Transform b)
        {
            var repa = a.GetComponent<DuelReport_ctrl>();
            var repb = b.GetComponent<DuelReport_ctrl>();
            if (repa == null || repb == null)
                return 0;
            return repb.data.time.CompareTo(repa.data.time);
        };
        foreach (var r in duel.reports.Values)
        {
            var go = ui.NGUIAddChild(objPages[1].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "duel_report") as GameObject);
            var ctrl = go.GetComponent<DuelReport_ctrl>();
            ctrl.Init(r);
            reports_ctrl.Add(ctrl);
        }
        // The empty-state placeholder appears only when no reports were added.
        objReportsNone.SetActive(reports_ctrl.Count == 0);
        objPages[1].Reposition();
    }

    public void InitTeam()
    {
        Database.Team t = Global.character_.GetTeam((byte)Database.Character.duel_team);
        // Always fills five slots; slots past a list's end get null, so a team of 3 roles leaves
        // slots 3 and 4 empty.
        for (uint i = 0; i < 5; ++i)
        {
            roles_ctrl[i].NewInit(ui, t.roles.Count > i ? t.roles[(int)i] : null);
            advisers_ctrl[i].NewInit(ui, t.advisers.Count > i ? t.advisers[(int)i] : null);
        }
        lblPower.text = t.battle_score.ToString();
    }

    public void InitCrown()
    {
        var msdl = Global.character_.GetCharacterTreasure(75, 0);
        // A missing treasure counts as 0 here.
        int reputation = msdl == null ? 0 : msdl.count;
        // In replica mode the reputation bar is replaced by a counter read from treasure (64, 4),
        // and next_crown is not refreshed.
        if (duel.isreplica)
        {
            objReputation.SetActive(false);
            objReputationReplica.SetActive(true);
            var t = Global.character_.GetCharacterTreasure(64, 4);
            lblReputationReplica.text = t.count.ToString();
        }
        else
        {
            next_crown = duel.nextCrown;
            objReputation.SetActive(true);
            objReputationReplica.SetActive(false);

            lblReputation.text = reputation + "/" + next_crown.template.reputation;
            // The bar shows the fraction toward the next crown, so 300 of 500 gives 0.6; at or
            // past the threshold it is pinned at 1.
            if (reputation < next_crown.template.reputation)
            {
                pbReputation.value = (float)reputation / (float)next_crown.template.reputation;
            }
            else
            {
                pbReputation.value = 1.0f;
            }
            texGlory.mainTexture = ui.LoadTexture("icon/face/" + next_crown.template.icon);
            lblGloryName.text = next_crown.template.name;
        }
    }

    public override void Visible()
    {
        base.Visible();
    }

    /// <summary>
    /// Switching to the current page does nothing; otherwise the old page is deactivated before the
    /// new one is activated.
    /// </summary>
    void setPage(PAGE page)
    {
        if (page == curPage)
            return;
        objPages[(int)curPage].Deactive();
        objPages[(int)page].Active();
        curPage = page;
    }

    /// <summary>
    /// Returns whether the page actually changed, so the RankList_* handlers reload only on a real
    /// switch.
    /// </summary>
    bool setRankPage(RANK_PAGE page)
    {
        if (page == curRankPage)
            return false;
        objRankPages[(int)curRankPage].Deactive();
        objRankPages[(int)page].Active();
        curRankPage = page;
        return true;
    }

    void setLeftPage(int page)
    {
        if (page == curLeftPage)
            return;

        curLeftPage = page;
    }

    /// <summary>
    /// Crown rows are cloned from the template only on the first call. Later calls only Reset them,
    /// so their state follows the current values and mode. isreplica is passed as isbuy, so in
    /// replica mode every row shows its buy button and hides the got marker.
    /// </summary>
    public void makeCrowns()
    {
        bool isreplica = duel.isreplica;
        if (crowns_ctrl.Count == 0)
        {
            foreach (var r in duel.duel_crowns.Values)
            {
                GameObject go = Instantiate(objCrownTemp) as GameObject;
                go.transform.parent = pageCrownCtrl.grid.transform;
                // The scale is forced back to one after reparenting so the clone does not inherit
                // a distorted size from the grid transform.
                go.transform.localScale = Vector3.one;
                DuelCrown_ctrl ctrl = go.GetComponent<DuelCrown_ctrl>();
                ctrl.Init(ui, r, isreplica);
                crowns_ctrl.Add(ctrl);
            }
            pageCrownCtrl.Reposition();
        }

        foreach (DuelCrown_ctrl dcc in crowns_ctrl)
        {
            dcc.Reset(isreplica);
        }

        objCrown.SetActive(!isreplica);
        objCrownReplica.SetActive(isreplica);
        // The header shows treasure (75, 0) against the fixed Character.duel_reputation_max.
        lblCrownReputation.text = Global.character_.GetCharacterTreasure(75, 0).count.ToString() + "/" + Database.Character.duel_reputation_max;
        lblCrownReputationPoint.text = Global.character_.GetCharacterTreasure(64, 4).count.ToString();
        pageCrownCtrl.Open();
    }

    public void Crowns()
    {
        makeCrowns();
    }

    public void Opponents()
    {
        setPage(PAGE.PAGE_OPPONENT);
        setLeftPage(0);
    }

    public void Reports()
    {
        setPage(PAGE.PAGE_REPORT);
        setLeftPage(0);

        // Collects every report flagged new into one 0x1A4 message, clearing each flag locally as
        // it goes. The message is sent only if at least one id was found.
        var req = new CSDuelReportsNew_0x1A4();

        foreach (var r in duel.reports.Values)
        {
            if (r.isnew)
            {
                req.idreports.Add(r.idreport);
                r.isnew = false;
            }
        }
        if (req.idreports.Count > 0)
        {
            Global.m_client.Send(0x1A4, req);
        }
    }

    /// <summary>
    /// Each branch follows the same pattern: create the list on first use, otherwise destroy the
    /// existing rows immediately, then add one row per stored item. Only the current page records
    /// ranks_time, which drives its 20-second refetch.
    /// </summary>
    public void makeRankItems(RANK_PAGE rank_page)
    {
        if (rank_page == RANK_PAGE.RANK_PAGE_CURRENT)
        {
            if (ranks_ctrl == null)
            {
                ranks_ctrl = new LeanList<DuelRank_ctrl>();
            }
            else
            {
                for (int i = 0; i < ranks_ctrl.Count; ++i)
                {
                    GameObject.DestroyImmediate(ranks_ctrl[i].gameObject);
                }
                ranks_ctrl.Clear();
            }
            for (int i = 0; i < duel.rank_items.Count; ++i)
            {
                var go = ui.NGUIAddChild(objRankPages[0].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "duel_rank") as GameObject);
                var ctrl = go.GetComponent<DuelRank_ctrl>();
                ctrl.Init(duel.rank_items[i]);
                ranks_ctrl.Add(ctrl);
            }
            ranks_time = TimeUtil.Now;
        }
        else if (rank_page == RANK_PAGE.RANK_PAGE_LASTDAY)
        {
            if (lastday_ranks_ctrl == null)
            {
                lastday_ranks_ctrl = new LeanList<DuelRank_ctrl>();
            }
            else
            {
                for (int i = 0; i < lastday_ranks_ctrl.Count; ++i)
                {
                    GameObject.DestroyImmediate(lastday_ranks_ctrl[i].gameObject);
                }
                lastday_ranks_ctrl.Clear();
            }
            for (int i = 0; i < duel.rank_items_last_day.Count; ++i)
            {
                var go = ui.NGUIAddChild(objRankPages[(int)RANK_PAGE.RANK_PAGE_LASTDAY].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "duel_rank") as GameObject);
                var ctrl = go.GetComponent<DuelRank_ctrl>();
                ctrl.Init(duel.rank_items_last_day[i]);
                lastday_ranks_ctrl.Add(ctrl);
            }
        }
        else if (rank_page == RANK_PAGE.RANK_PAGE_LASTWEEK)
        {
            if (lastweek_ranks_ctrl == null)
            {
                lastweek_ranks_ctrl = new LeanList<DuelRank_ctrl>();
            }
            else
            {
                for (int i = 0; i < lastweek_ranks_ctrl.Count; ++i)
                {
                    GameObject.DestroyImmediate(lastweek_ranks_ctrl[i].gameObject);
                }
                lastweek_ranks_ctrl.Clear();
            }
            for (int i = 0; i < duel.rank_items_last_week.Count; ++i)
            {
                var go = ui.NGUIAddChild(objRankPages[(int)RANK_PAGE.RANK_PAGE_LASTWEEK].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "duel_rank") as GameObject);
                var ctrl = go.GetComponent<DuelRank_ctrl>();
                ctrl.Init(duel.rank_items_last_week[i]);
                lastweek_ranks_ctrl.Add(ctrl);
            }
        }
        // Repositions the page for the requested rank_page, which is not necessarily the visible
        // one.
        objRankPages[(int)rank_page].Reposition();
    }

    void checkRankItems()
    {
        // The left page becomes 1, 2 or 3 for the current, last-day and last-week rankings.
        setLeftPage((int)curRankPage + 1);
        if (curRankPage == RANK_PAGE.RANK_PAGE_CURRENT)
        {
            // With no rows yet, or rows built more than 20 seconds ago, request code 10 is sent;
            // built at 1000, the next check after 1020 refetches. Otherwise the existing rows stay
            // as they are.
            if (ranks_ctrl == null || (ranks_time + 20) < TimeUtil.Now)
            {
                ui.cs_duel_ranklist_0x1A3(10);
            }
        }
        else if (curRankPage == RANK_PAGE.RANK_PAGE_LASTDAY)
        {
            // Stored last-day data counts as current only if its stamp is exactly one day before
            // next_daily_time, so with next_daily_time 172800 only data stamped 86400 is accepted;
            // any other stamp requests code 11.
            if (duel.rank_items_last_day == null || (duel.rank_item_last_day_time + 24 * 3600) != duel.next_daily_time)
            {
                ui.cs_duel_ranklist_0x1A3(11);
            }
            else if (lastday_ranks_ctrl == null)
            {
                makeRankItems(curRankPage);
            }
        }
        else if (curRankPage == RANK_PAGE.RANK_PAGE_LASTWEEK)
        {
            // Last-week data is requested once with code 12 while it is null, and its rows are
            // built once after that.
            if (duel.rank_items_last_week == null)
            {
                ui.cs_duel_ranklist_0x1A3(12);
            }
            else if (lastweek_ranks_ctrl == null)
            {
                makeRankItems(curRankPage);
            }
        }
    }

    public void RankList()
    {
        setPage(PAGE.PAGE_RANK);
        checkRankItems();
    }

    public void RankList_Current()
    {
        if (setRankPage(RANK_PAGE.RANK_PAGE_CURRENT))
        {
            checkRankItems();
        }
    }

    public void RankList_LastDay()
    {
        if (setRankPage(RANK_PAGE.RANK_PAGE_LASTDAY))
        {
            checkRankItems();
        }
    }

    public void RankList_LastWeek()
    {
        if (setRankPage(RANK_PAGE.RANK_PAGE_LASTWEEK))
        {
            checkRankItems();
        }
    }

    public void Helper()
    {
        setPage(PAGE.PAGE_HELP);
        setLeftPage(0);
        // The help page resizes its scroll content to the help label's text.
        objPages[(int)curPage].RepositionContent(lblHelpContent);
    }

    public void makeCardItems()
    {
        if (cards_ctrl == null)
        {
            cards_ctrl = new LeanList<DuelCard_ctrl>();
        }
        else
        {
            for (int i = 0; i < cards_ctrl.Count; ++i)
            {
                GameObject.DestroyImmediate(cards_ctrl[i].gameObject);
            }
            cards_ctrl.Clear();
        }
        for (int n = 0; n < duel.card_items.Count; ++n)
        {
            var go = ui.NGUIAddChild(objPages[(int)PAGE.PAGE_CARD].grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "duel_card") as GameObject);
            var ctrl = go.GetComponent<DuelCard_ctrl>();
            // The position is written into each item before Init so its label shows position plus
            // one.
            duel.card_items[n].index = n;
            ctrl.Init(ui, duel.card_items[n]);
            cards_ctrl.Add(ctrl);
        }
        objPages[(int)PAGE.PAGE_CARD].Reposition();
        // The empty placeholder follows the rebuilt row count.
        objCardsNone.SetActive(cards_ctrl.Count == 0);
    }

    public void Cards()
    {
        setPage(PAGE.PAGE_CARD);
        // Requests card data when no rows exist yet or next_card_time has passed; otherwise the
        // page shows the rows already built.
        if (cards_ctrl == null || Global.character_.duel.next_card_time < TimeUtil.Now)
        {
            ui.cs_duel_carditems_0x1A7();
        }
    }

    public void Team()
    {
        ui.DefenceTeamUI();
    }

    public void Return()
    {
        ui.Return();
    }

    public void Shop()
    {
        UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kDuel);
    }

    public void Challenge()
    {
        ui.Challenge();
    }

    /// <summary>
    /// Flips between the role and adviser panels, keeping exactly one visible.
    /// </summary>
    public void SwitchTeam()
    {
        show_role = !show_role;
        objRoles.SetActive(show_role);
        objAdvisers.SetActive(!show_role);
    }

    void UpdateChallenge()
    {
        if (lblChallenge != null)
        {
            lblChallenge.text = duel.challenge_count + "/10";
        }
        // At 10 or more challenges the timer text is cleared and the count is centred.
        if (duel.challenge_count >= 10)
        {
            lblChallengeTime.text = string.Empty;
            lblChallenge.alignment = NGUIText.Alignment.Center;
        }
        else
        {
            // Seconds until last_challenge_time plus one hour, shown as minutes and seconds: 754
            // left gives 12:34.
            int remain = (int)(duel.last_challenge_time + 3600 - TimeUtil.Now);
            lblChallengeTime.text = string.Format("{0:D2}:{1:D2}", remain / 60, remain % 60);
            lblChallenge.alignment = NGUIText.Alignment.Right;
        }
    }

    protected override void Update()
    {
        // The rest of Update runs only on ticks where CheckRefresh returns true.
        if (!CheckRefresh())
        {
            return;
        }
        if (this.duel == null)
        {
            return;
        }
        duel.recover();
        UpdateChallenge();
        // This keeps requesting a refresh on each passing tick for as long as next_daily_time
        // stays in the past.
        if (duel.next_daily_time < TimeUtil.Now)
        {
            ui.cs_duel_refresh_0x1A5();
        }
    }
}
