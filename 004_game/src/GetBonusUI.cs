/*
 * Shows the rewards screen in one of three modes. The modes are a list of treasures (revealed one
 * tile at a time, or a single special unlock), a system unlock, or an outside event. Each
 * MyLoading variant resets the shared fields and sets the mode, then calls Reloading. Reloading
 * queues the assets for that mode and starts loading, and Show builds the matching panel from
 * those assets. In item mode, Show builds every tile hidden, and Update then reveals them in
 * order, pausing for the new-card popup. Return, ReDrawCard and Regret reset the counters, hide
 * the screen and run their callback.
 */
using UnityEngine;
using Database;

public class GetBonusUI : BaseUI
{
    /// <summary>
    /// Chooses which asset set Reloading queues and which panel Show turns on.
    /// </summary>
    public enum LoadingState
    {
        kNormal,
        kUnLockSystem,
        kUnLockOutSide,
    }

    /// <summary>
    /// Callback type for delegateRealUnlock; MyLoadingOfSystem stores it and the other loaders
    /// clear it.
    /// </summary>
    public delegate void del(bool is_showUI);

    GetBonus_ctrl ctrl;
    LeanList<Treasure> m_bonuses;
    /// <summary>
    /// Index of the next tile Update will reveal. It walks ctrl.m_bonuses and m_bonuses together,
    /// so both lists must stay aligned.
    /// </summary>
    public int m_curIdx = 0;
    /// <summary>
    /// While this is non-null, Update stops revealing tiles; NewCardReturn clears it.
    /// </summary>
    public Card m_newCard = null;
    ShowNewCard_Ctrl newcard_ctrl;
    public bool m_isSpec = false;
    public string m_strSystemName;
    /// <summary>
    /// Created once and kept across loads. It is passed to Destroy on Return, ReDrawCard and
    /// Regret.
    /// </summary>
    LeanList<string> persist_assets;
    public BaseAsset.VoidDelegateFunc delegateOnClick;
    public del delegateRealUnlock;
    public Card m_unlockRoleSpec;
    public int materialCardId = 0;
    public bool m_isNeedCardShard = false;
    public bool m_isStartShowCard = true;
    [HideInInspector]
    public int m_intTenCardShard = 0;
    /// <summary>
    /// Number of revealed tiles whose card has type-1 template and five or more stars, on either
    /// the card or its template. It decides the share option after the last tile.
    /// </summary>
    int fiveStarCardCount = 0;
    public _activity_template m_activity_template = null;
    public bool m_isShowLoopCardpackageBtn = false;
    public BaseAsset.VoidDelegateFunc delegateReDrawCard;
    public BaseAsset.VoidDelegateFunc delegateRegret;
    public LoadingState m_loadingState = LoadingState.kNormal;

    public GetBonusUI()
    {
    }

    protected override void Start()
    {
        // Set before base.Start so the inherited refresh logic starts from 0.3. Show later tunes
        // this value by tile count.
        m_refresh_time_max = 0.3f;
        base.Start();
    }

    /// <summary>
    /// This form leaves m_isShowLoopCardpackageBtn, delegateReDrawCard and delegateRegret as they
    /// were. Callers that want those cleared must use the six-argument overload or another loader.
    /// </summary>
    public void MyLoading(LeanList<Treasure> bonuses, bool isSpec = false, BaseAsset.VoidDelegateFunc func = null)
    {
        m_bonuses = bonuses;
        m_isSpec = isSpec;
        delegateOnClick = func;
        delegateRealUnlock = null;
        m_isNeedCardShard = false;
        m_isStartShowCard = true;
        m_intTenCardShard = 0;
        m_loadingState = GetBonusUI.LoadingState.kNormal;
        m_strSystemName = string.Empty;
        m_activity_template = null;
        Reloading();
    }

    public void MyLoading(LeanList<Treasure> bonuses, bool isSpec, BaseAsset.VoidDelegateFunc func, bool _isShowLoop, BaseAsset.VoidDelegateFunc ReDrawCardFun, BaseAsset.VoidDelegateFunc RegretFun)
    {
        // The loop fields are assigned first because the three-argument call below does not touch
        // them.
        m_isShowLoopCardpackageBtn = _isShowLoop;
        delegateReDrawCard = ReDrawCardFun;
        delegateRegret = RegretFun;

        MyLoading(bonuses, isSpec, func);
    }

    /// <summary>
    /// Clears every treasure-related field so that Update and Show take the system-unlock path
    /// only.
    /// </summary>
    public void MyLoadingOfSystem(string systemName, del func)
    {
        m_bonuses = null;
        m_isSpec = false;
        m_isShowLoopCardpackageBtn = false;
        delegateRealUnlock = func;
        delegateOnClick = null;
        delegateReDrawCard = null;
        delegateRegret = null;
        m_isNeedCardShard = false;
        m_isStartShowCard = true;
        m_intTenCardShard = 0;
        m_loadingState = GetBonusUI.LoadingState.kUnLockSystem;
        m_strSystemName = systemName;
        m_activity_template = null;
        Reloading();
    }

    /// <summary>
    /// Keeps the template, because Reloading and Show build the icon paths from its icon and
    /// big_icon.
    /// </summary>
    public void MyLoadingOfOutSide(_activity_template at)
    {
        m_bonuses = null;
        m_isSpec = false;
        m_isShowLoopCardpackageBtn = false;
        delegateRealUnlock = null;
        delegateOnClick = null;
        delegateReDrawCard = null;
        delegateRegret = null;
        m_isNeedCardShard = false;
        m_isStartShowCard = true;
        m_intTenCardShard = 0;
        m_loadingState = GetBonusUI.LoadingState.kUnLockOutSide;
        m_activity_template = at;
        Reloading();
    }

    public void AddAllAssets()
    {
        // The list is built only on the first call, but the three static bundles below are queued
        // on every load.
        if (persist_assets == null)
        {
            persist_assets = new LeanList<string>();
            // 所有的静态资源都放在这里加载
            persist_assets.Add("ui/getbonus");
            persist_assets.Add("ui/newcard");
            persist_assets.Add("ui/rolecardplane");
        }

        AddAsset("ui/getbonus");
        AddAsset("ui/newcard");
        AddAsset("ui/rolecardplane");

        // 需要动态加载的
        for (int i = 0; i < m_bonuses.Count; i++)
        {
            Treasure tre = m_bonuses[i];
            // An empty icon string skips queuing instead of requesting a blank path.
            if (tre.m_card_icon.Length > 0)
                AddAsset(tre.m_card_icon, false);
            if (tre.m_icon.Length > 0)
                AddAsset(tre.m_icon, false);
            if (tre.type == 8)
            {
                Card card = Global.character_.GetCard(tre.id);
                if (card != null)
                {
                    // Only cards with a type-1 template get their icon queued. New ones also get
                    // their portrait and voice clips queued, so the popup can use them later.
                    if (card.template.type == 1)
                    {
                        AddAsset(card.icon, false);
                        if (card.m_isNewCard)
                        {
                            AddAsset(card.portrait, false);
                            LeanList<string> voice = card.getVoiceList(5, null, 0);
                            for (int j = 0; j < voice.Count; j++)
                                AddAsset(voice[j], false);
                        }
                    }
                }
            }
        }
    }

    public void AddAllAssetsAboutSpec()
    {
        AddAsset("ui/getbonus");
        // Spec mode reads only the first treasure. Its param0 picks the card template whose
        // portrait Show puts on every m_texRole slot.
        Treasure tre = m_bonuses[0];
        if (tre != null)
        {
            m_unlockRoleSpec = Global.character_.getCardfromIdTemplate(tre.param0);
            if (m_unlockRoleSpec != null)
            {
                AddAsset(m_unlockRoleSpec.portrait, false);
            }
        }
    }

    public override void Reloading()
    {
        // Per-run reveal state is reset here, so calling any MyLoading variant again restarts the
        // reveal from the first tile.
        m_curIdx = 0;
        fiveStarCardCount = 0;
        m_newCard = null;
        if (m_loadingState == LoadingState.kNormal)
        {
            if (m_isSpec == false)
            {
                AddAllAssets();
            }
            else
            {
                AddAllAssetsAboutSpec();
            }
        }
        else if (m_loadingState == LoadingState.kUnLockSystem)
        {
            AddAsset("ui/getbonus");
        }
        else if (m_loadingState == LoadingState.kUnLockOutSide)
        {
            AddAsset("ui/getbonus");
            // These paths must match the ones Show passes to LoadTexture for the outside panel.
            AddAsset("icon/event/" + m_activity_template.icon, false);
            AddAsset("icon/" + m_activity_template.big_icon, false);
        }
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show()
    {
        BaseAsset.lds.VisibleSubUI(this);
        basebundle = BaseAsset.was.GetAsset("ui/getbonus");
        if (ctrl == null)
        {
            // The controller is instantiated once under the UI Root and reused on later shows.
            // basectrl points to the same instance.
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), LoadAsset(basebundle, "getbonus") as GameObject);
            basectrl = ctrl = go.GetComponent<GetBonus_ctrl>();
            ctrl.m_getbonusUI = this;
        }
        // Input stays disabled until the reveal finishes (item mode) or the panel is filled (spec
        // mode).
        ctrl.DisableCollider();
        ctrl.DisableSkillCollider();
        ctrl.SetLoopCardPackageBtn();

        // All four panels are hidden first, so only the branch below turns one on.
        ctrl.m_objItemMode.SetActive(false);
        ctrl.m_objSpecMode.SetActive(false);
        ctrl.m_objSystemMode.SetActive(false);
        ctrl.m_objOutsideMode.SetActive(false);

        if (m_loadingState == LoadingState.kNormal)
        {
            if (m_isSpec == false)
            {
                // Destroys the tiles left from an earlier run before building new ones, so the
                // count cannot grow across loads.
                for (int i = 0; i < ctrl.m_bonuses.Count; ++i)
                    DestroyImmediate(ctrl.m_bonuses[i]);
                ctrl.m_bonuses.Clear();
                for (int i = 0; i < m_bonuses.Count; i++)
                {
                    Treasure single = m_bonuses[i];
                    // Each tile is created inactive and appended at the same index as its
                    // treasure, which is what lets Update reveal them by m_curIdx.
                    if (single.type == 8)
                    {
                        GameObject go = NGUIAddChild(ctrl.grid.gameObject, LoadAsset(basebundle, "bonus_card") as GameObject);
                        GameObject planeGo = NGUIAddChild(go, LoadMainAsset("ui/rolecardplane") as GameObject);
                        planeGo.GetComponent<Collider>().enabled = false;

                        BonusCard_ctrl bonusCtrl = go.GetComponent<BonusCard_ctrl>();
                        bonusCtrl.card_ctrl = planeGo.GetComponent<RoleSelectPlane_ctrl>();

                        Card card = Global.character_.GetCard(single.id);
                        // When the player has no card with this id, a temporary card is built from
                        // param0 for display.
                        if (card == null)
                        {
                            card = new Card((uint)single.param0);
                        }

                        bonusCtrl.card_ctrl.Init(this, card);
                        bonusCtrl.sprNew.gameObject.SetActive(card.m_isNewCard);
                        bonusCtrl.lblCount.gameObject.SetActive(single.m_count > 1);
                        bonusCtrl.lblCount.text = "x" + single.m_count;
                        // The New marker is shown once from the flag, and the flag is then cleared
                        // on the card.
                        card.m_isNewCard = false;
                        bonusCtrl.card_ctrl.m_lbStars.gameObject.SetActive(true);
                        if (bonusCtrl.card_ctrl.m_objAwakenStar != null)
                        {
                            bonusCtrl.card_ctrl.m_objAwakenStar.SetActive(false);
                        }
                        bonusCtrl.card_ctrl.m_labelLevel.gameObject.SetActive(false);
                        bonusCtrl.card_ctrl.SetBottomLabel();

                        ctrl.m_bonuses.Add(go);
                        go.SetActive(false);
                    }
                    else if (single.type == 25)
                    {
                        // These entries get no tile. Their param1 amounts are summed and the entry
                        // is removed, and i-- keeps the loop from skipping the next item. Example:
                        // two entries of 5 give m_intTenCardShard 10 and the list shrinks by two.
                        m_isNeedCardShard = true;
                        m_isStartShowCard = false;
                        m_intTenCardShard += single.param1;
                        m_bonuses.Remove(single);
                        i--;
                    }
                    else if (single.type == 63)
                    {
                        GameObject go = NGUIAddChild(ctrl.grid.gameObject, LoadAsset(basebundle, "bonus_card") as GameObject);
                        GameObject planeGo = NGUIAddChild(go, LoadMainAsset("ui/rolecardplane") as GameObject);
                        planeGo.GetComponent<Collider>().enabled = false;

                        BonusCard_ctrl bonusCtrl = go.GetComponent<BonusCard_ctrl>();
                        bonusCtrl.card_ctrl = planeGo.GetComponent<RoleSelectPlane_ctrl>();

                        // The displayed card is a temporary one built from the fashion's card
                        // template, with its icon replaced by the treasure's icon.
                        _card_fashion fashion = Global.getTemplate("card_fashion", (uint)single.param0) as _card_fashion;
                        Card card = new Card((uint)fashion.idcard_template);
                        card.icon = single.m_icon;

                        bonusCtrl.card_ctrl.Init(this, card);
                        bonusCtrl.card_ctrl.m_lbStars.gameObject.SetActive(false);
                        if (bonusCtrl.card_ctrl.m_objAwakenStar != null)
                        {
                            bonusCtrl.card_ctrl.m_objAwakenStar.SetActive(false);
                        }
                        bonusCtrl.card_ctrl.m_labelLevel.gameObject.SetActive(false);
                        bonusCtrl.card_ctrl.m_lbFashionName.gameObject.SetActive(true);
                        bonusCtrl.card_ctrl.m_lbFashionName.text = fashion.name;
                        bonusCtrl.card_ctrl.m_cardType.spriteName = "ui_fashion_icon";
                        bonusCtrl.card_ctrl.SetBottomLabel();

                        ctrl.m_bonuses.Add(go);
                        go.SetActive(false);
                    }
                    else
                    {
                        // Any other type becomes a plain item tile that shows the treasure icon
                        // and its count.
                        GameObject go = NGUIAddChild(ctrl.grid.gameObject, LoadAsset(basebundle, "bonus_item") as GameObject);
                        BonusItem_ctrl item = go.GetComponent<BonusItem_ctrl>();
                        item.texIcon.mainTexture = LoadTexture(single.m_icon);
                        item.lblCount.text = "x" + single.m_count;
                        ctrl.m_bonuses.Add(go);
                        go.SetActive(false);
                    }
                }

                ctrl.m_objItemMode.SetActive(true);
                ctrl.m_objSpecMode.SetActive(false);
                ctrl.m_objSystemMode.SetActive(false);
                ctrl.m_objOutsideMode.SetActive(false);
                ctrl.Reposition();
            }
            else
            {
                ctrl.m_objSpecMode.SetActive(true);
                ctrl.m_objItemMode.SetActive(false);
                ctrl.m_objSystemMode.SetActive(false);
                ctrl.m_objOutsideMode.SetActive(false);
                ctrl.specCollider.enabled = false;

                // Speciality types other than 1 and 2 leave the sprite name unchanged.
                if (m_bonuses[0].speciality.type == 1)
                {
                    ctrl.m_sprSpecIcon.spriteName = "checkpoint_icon2";
                }
                else if (m_bonuses[0].speciality.type == 2)
                {
                    ctrl.m_sprSpecIcon.spriteName = "checkpoint_icon1";
                }
                ctrl.m_lbSpecName.text = m_bonuses[0].m_name;
                ctrl.m_lbSpecDesc.text = m_bonuses[0].m_specDesc;
                // The m_unlockRoleSpec check is part of the loop condition, so no texture is set
                // when the template lookup failed.
                for (int i = 0; m_unlockRoleSpec != null && i < ctrl.m_texRole.Length; i++)
                {
                    ctrl.m_texRole[i].mainTexture = LoadTexture(m_unlockRoleSpec.portrait);
                }
                // Update returns at once in spec mode, so the collider is enabled here.
                ctrl.EnableCollider();
            }

            // Spreads the reveal over about three units in total, capped at 0.3 per tile. For
            // example, 20 tiles give 0.15, while 5 tiles give 0.6, which is cut to 0.3. The count
            // is taken after the removal of type-25 entries. An empty list gives infinity, which
            // the Min also turns into 0.3.
            m_refresh_time_max = 3f / m_bonuses.Count;
            m_refresh_time_max = Mathf.Min(0.3f, m_refresh_time_max);
        }
        else if (m_loadingState == LoadingState.kUnLockSystem)
        {
            ctrl.m_objSystemMode.SetActive(true);
            ctrl.m_objItemMode.SetActive(false);
            ctrl.m_objSpecMode.SetActive(false);
            ctrl.m_objOutsideMode.SetActive(false);

            // Unrecognised system names leave the icon and texts from the previous show.
            if (m_strSystemName == "training")
            {
                ctrl.m_sprSystemIcon.spriteName = "checkpoint_icon4";
                ctrl.m_lbSystemName.text = Global.getText(515);
                ctrl.m_lbSystemDesc.text = Global.getText(518);
            }
            else if (m_strSystemName == "arena")
            {
                ctrl.m_sprSystemIcon.spriteName = "checkpoint_icon5";
                ctrl.m_lbSystemName.text = Global.getText(401);
                ctrl.m_lbSystemDesc.text = Global.getText(517);
            }
            else if (m_strSystemName == "activity_quest")
            {
                ctrl.m_sprSystemIcon.spriteName = "checkpoint_icon3";
                ctrl.m_lbSystemName.text = Global.getText(516);
                ctrl.m_lbSystemDesc.text = Global.getText(519);
            }
            else if (m_strSystemName == "strategy_campaign")
            {
                ctrl.m_sprSystemIcon.spriteName = "checkpoint_icon6";
                ctrl.m_lbSystemName.text = Global.getText(728);
                ctrl.m_lbSystemDesc.text = Global.getText(729);
            }
        }
        else if (m_loadingState == LoadingState.kUnLockOutSide)
        {
            ctrl.m_objSystemMode.SetActive(false);
            ctrl.m_objItemMode.SetActive(false);
            ctrl.m_objSpecMode.SetActive(false);
            ctrl.m_objOutsideMode.SetActive(true);

            ctrl.m_texIcon.mainTexture = LoadTexture("icon/event/" + m_activity_template.icon);

            UITexture ui1 = ctrl.m_texBigIcons[1];
            Texture tex = LoadTexture("icon/" + m_activity_template.big_icon);
            // The same big texture is applied to both slots.
            ctrl.m_texBigIcons[0].mainTexture = tex;
            ui1.mainTexture = tex;
        }
    }

    void Update()
    {
        // Everything below runs only when the inherited refresh check passes, so each passing call
        // reveals at most one tile.
        if (!CheckRefresh())
        {
            return;
        }

        if (ctrl == null)
            return;
        if (m_isSpec)
            return;
        if (m_newCard != null)
            return;

        // The finished state is reached when no shard panel is pending and every tile has been
        // shown. Nulling m_bonuses makes later calls land here again and return.
        if (!m_isNeedCardShard && (m_bonuses == null || m_curIdx >= m_bonuses.Count))
        {
            ctrl.EnableCollider();
            m_bonuses = null;
            return;
        }

        // The shard panel plays once and its flag is cleared. Tile reveal then proceeds only while
        // m_isStartShowCard is true, which Show sets to false whenever a shard entry was merged.
        if (m_isNeedCardShard)
        {
            ctrl.m_twnResetPlay.gameObject.SetActive(true);
            ctrl.m_lbCardShard.text = "x" + m_intTenCardShard.ToString();
            ctrl.m_twnResetPlay.ResetAndPlayForward(0);
            m_isNeedCardShard = false;
        }
        else if (m_isStartShowCard)
        {
            Treasure single = m_bonuses[m_curIdx];
            if (single.type == 8)
            {
                Card card = Global.character_.GetCard(single.id);
                if (card == null)
                {
                    card = new Card((uint)single.param0);
                }
                if (card.star >= 5 || card.template.star >= 5)
                {
                    if (card.template.type == 1)
                        fiveStarCardCount++;
                }
                // A newly obtained type-1 card pauses the reveal. m_newCard blocks Update, and the
                // popup is scheduled one second later.
                if (single.m_isnew == true && card.template.type == 1)
                {
                    m_newCard = card;
                    Invoke("NewCardVisible", 1f);
                }
            }
            ctrl.m_bonuses[m_curIdx].SetActive(true);
            Global.PlaySystemSound("general", "show_bonus");
            m_curIdx++;

            // After the last tile, the collider is enabled only when no popup is pending.
            // Otherwise NewCardReturn enables it.
            if (m_curIdx >= m_bonuses.Count)
            {
                if (m_newCard == null)
                {
                    // Two or more five-star cards enable the collider with the share option. The
                    // count itself becomes the share type; for example, 3 such cards give share
                    // type 3.
                    if (fiveStarCardCount >= 2)
                    {
                        ctrl.EnableCollider(true);
                        Share_Ctrl.m_shareType = (Share_Ctrl.ShareType)fiveStarCardCount;
                    }
                    else
                        ctrl.EnableCollider();
                }
            }
        }
    }

    void NewCardReturn(GameObject obj)
    {
        newcard_ctrl.gameObject.SetActive(false);
        m_newCard = null;
        // Enables input when the popup was for the last tile, a case the final step of Update
        // skipped.
        if (m_curIdx >= m_bonuses.Count)
            ctrl.EnableCollider();
    }

    void NewCardVisible()
    {
        // Loads the portrait through the sub-loader. Its completion callback, AssetAllLoaded,
        // opens the popup.
        AddAssetSub(m_newCard.portrait);
        StartLoadingSub();
    }

    protected override void AssetAllLoaded()
    {
        RealNewCardVisible();
    }

    public void RealNewCardVisible()
    {
        if (newcard_ctrl == null)
        {
            // The popup object is created once and reused. The return delegate is set on each show
            // so that closing resumes the reveal here.
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/newcard") as GameObject);
            newcard_ctrl = go.GetComponent<ShowNewCard_Ctrl>();
        }
        newcard_ctrl.delegateReturn = NewCardReturn;
        newcard_ctrl.Init(m_newCard, LoadTexture(m_newCard.portrait));
    }

    public override void EscapeReturn()
    {
        // Only hides the screen. Unlike Return, it does not reset counters, release persist_assets
        // or run delegateOnClick.
        Hide();
    }

    public override void Return()
    {
        m_curIdx = 0;
        fiveStarCardCount = 0;
        m_newCard = null;
        Hide();
        Destroy(persist_assets);
        if (delegateOnClick != null)
        {
            delegateOnClick();
        }
    }

    //抽卡栏目循环
    public void ReDrawCard()
    {
        m_curIdx = 0;
        fiveStarCardCount = 0;
        m_newCard = null;
        Hide();
        Destroy(persist_assets);
        if(delegateReDrawCard != null)
        {
            delegateReDrawCard();
        }
    }

    public void Regret()
    {
        m_curIdx = 0;
        fiveStarCardCount = 0;
        m_newCard = null;
        Hide();
        Destroy(persist_assets);
        m_isShowLoopCardpackageBtn = false;
        if (delegateRegret != null)
        {
            delegateRegret();
        }
        // Clears the static loop counter after the regret callback has run.
        GetBonus_ctrl.m_loopCount = 0;
    }
}
