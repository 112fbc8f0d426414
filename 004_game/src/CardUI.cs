/*
 * Drives the card detail screen. A load step queues every texture and icon a card's view needs,
 * then Show and Visible build the role, skill, speciality, awaken, strategy, weapon-slot, honor
 * and gem panels from those assets. Later sub-loads for the 3D model, fashions, voice and honors
 * set a flag or a sub-type, and AssetAllLoaded reads it to decide what to finish. Player actions
 * send request packets whose reply handlers refresh the affected panels. Viewed cards are kept on
 * a stack that Hide pops, and Return hands the card back to the selection screen that opened it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;
using Quest = Database.Quest;
using Treasure = Database.Treasure;

/// <summary>
/// Every MyLoading overload either goes through init or sets the card state directly, then calls
/// Reloading. Reloading queues the assets and starts the loading screen, and Show and Visible run
/// once the view is built. Most panel methods dereference m_cardCtrl, so they only work after Show
/// has created it.
/// </summary>
public class CardUI : BaseUI
{
    /// <summary>
    /// Created once in Show from the "CardUI" prefab and also stored as basectrl. ClearCardResource
    /// and Hide check or use it, so before the first Show it is null.
    /// </summary>
    public CardImprove_Ctrl m_cardCtrl;
    public Database.Card card;
    public RoleSelectBase_Ctrl m_roleSelectBaseCtrl;
    public TeamSelectBottom_Ctrl m_teamSelectBottomCtrl;
    public Database.Buddy buddy;
    /// <summary>
    /// Prefix shared by AddModelSub, which queues the animator, effect and stage assets, and
    /// AddModel, which instantiates them. Both must build the same paths, or the instantiated asset
    /// will not be among the loaded ones.
    /// </summary>
    private const string asset_3dview_dir = "battle/dizuo/";
    public bool isStart = false;
    public string modelControlLoadPath;
    public string modelLeftWeaponPath;
    public string modelRightWeaponPath;
    /// <summary>
    /// When true, Hide pops the card stack and releases textures and assets. The navigation methods
    /// (Intensify, RankUp, FashionShop, GotoComment and others) and AddModelSub set it to false so
    /// the textures survive while a child screen is open. Visible sets it back to true each time
    /// the view is shown.
    /// </summary>
    public bool m_isNeedDestroyTex = true;

    /// <summary>
    /// Selects the branch AssetAllLoaded takes after a sub-load. kOther dispatches on the boolean
    /// sub-load flags, kHonor rebuilds the honor grid, and kGem does nothing.
    /// </summary>
    public enum LoadingSubType      // Used to addasset after mainasset is loaded
    {
        kOther = 0,
        kGem,
        kHonor
    }

    /// <summary>
    /// When set, the lock/unlock buttons, the menu, the empty button and each locked speciality's
    /// quest button are hidden. The team and role-select overloads set it for cards that are not
    /// real cards.
    /// </summary>
    public bool m_isSpecial = false;
    /// <summary>
    /// Only MyLoadingCardFashion sets this; init clears it. In Show it hides the 2D card and opens
    /// the life-description panel on the portrait instead.
    /// </summary>
    private bool m_isFashion = false;
    public bool m_isBuddy = false;
    public LoadingSubType m_loadingSubType = LoadingSubType.kOther;

    /// <summary>
    /// Both voice lists are rebuilt in Reloading and SwitchFashion. The list returned by
    /// Card.getVoiceListAll replaces the field, and it is cleared first so the list passed in
    /// starts empty.
    /// </summary>
    public LeanList<string> voiceList = new LeanList<string>();
    public LeanList<string> voiceListJP = new LeanList<string>();

    //用来设置那两个按钮是显示经典详细还是普通详细
    public bool m_isShowStrategyStatus = true;
    public bool m_isShowEquipStatus = true;

    /// <summary>
    /// Set by FashionShop. The next Visible of a role card then calls card.remake and FixFashion
    /// once and clears the flag.
    /// </summary>
    private bool fix_fashion = false;
    /// <summary>
    /// Sub-load completion flags set by AddFashionSub, AddModelSub, UseFashion and AddVoiceSub.
    /// AssetAllLoaded tests them in the order m_bAddFashion, isAddSubFinish, m_bUseFashion,
    /// m_bAddVoice, and each completion handles and clears only the first one that is set.
    /// </summary>
    private bool m_bAddFashion = false;
    private bool isAddSubFinish = false;
    private bool m_bUseFashion = false;
    private bool m_bAddVoice = false;

    /// <summary>
    /// Asset paths gathered by AddModelSub through the UnitModel collect helpers and its own
    /// additions, then queued one by one as sub assets.
    /// </summary>
    private LeanList<string> ret_list = new LeanList<string>();

    /// <summary>
    /// A single in-flight guard shared by the strategy-unlock (0x704), weapon-slot-unlock (0x717)
    /// and weapon-slot-equip (0x718) requests. While any one of them is pending, the other two
    /// senders do nothing. Each reply handler clears it before its null check, so a null reply also
    /// releases it.
    /// </summary>
    private bool sended = false;
    private string m_strVoiceFile = string.Empty;
    /// <summary>
    /// Stack of viewed non-buddy cards. init pushes onto it and Hide pops the top; if another card
    /// remains, that card becomes the current one again.
    /// </summary>
    private LeanList<Card> cards = new LeanList<Card>();

    /// <summary>
    /// Static, so it is shared by every CardUI. Return invokes it on each return until
    /// SetSelectReturnDelegate replaces it.
    /// </summary>
    public static BaseAsset.VoidDelegateFunc delegateCardReturn = null;
    /// <summary>
    /// Opened from a role selection list. Cards that are not real cards are treated as special (no
    /// lock or menu buttons), and the equip tab shows only for real cards. Return later calls
    /// ReturnUpdate on this control.
    /// </summary>
    public void MyLoading(Card d, RoleSelectBase_Ctrl cardBaseCtrl, bool isFromTeam)
    {
        m_roleSelectBaseCtrl = cardBaseCtrl;
        init(d, null, isFromTeam, !d.m_isRealCard, true, d.m_isRealCard);
    }
    public void MyLoading(Card d, TeamSelectBottom_Ctrl cardBaseCtrl, bool isFromTeam)
    {
        m_teamSelectBottomCtrl = cardBaseCtrl;
        init(d, null, isFromTeam, !d.m_isRealCard, true, d.m_isRealCard);
    }
    /// <summary>
    /// Plain entry: not from the team view, always special, strategy status shown, equip tab only
    /// for real cards.
    /// </summary>
    public void MyLoading(Card d)
    {
        init(d, null, false, true, true, d.m_isRealCard);
    }
    public void MyLoading(Card d, bool isShowStrategyStatus, bool isShowEquipStatus)
    {
        init(d, null, false, true, isShowStrategyStatus, isShowEquipStatus);
    }
    /// <summary>
    /// Buddy view. The buddy's card is shown with the strategy status hidden. Because a buddy is
    /// passed, init does not push the card onto the cards stack.
    /// </summary>
    public void MyLoading(Database.Buddy b)
    {
        init(b.card, b, false, true, false, true);
    }

    public void MyLoadingCardFashion(Card d)
    {
        // Unlike init, this always clears the previous card's resources and never pushes onto the
        // cards stack. Setting m_isFashion makes Show open the fashion/life-description panel.
        ClearCardResource();
        buddy = null;
        card = d;
        lds.special_uis.Add(this);
        m_roleSelectBaseCtrl = null;
        m_isSpecial = true;
        m_isFashion = true;
        Reloading();
    }
    // buddy could be null, pass null to normal card
    // isFromTeam: if the card is from the team view.
    public void init(Card d, Database.Buddy b, bool isFromTeam, bool isSpecial, bool isShowStrategyStatus, bool isShowEquipStatus)
    {
        // Resets fashion mode, so a later plain open after MyLoadingCardFashion shows the normal
        // 2D card.
        m_isFashion = false;
        // Only cards without a buddy go on the stack that Hide pops. Buddy views leave the stack
        // unchanged and only set m_isBuddy.
        if (b == null)
        {
            cards.Add(d);
            m_isBuddy = false;
        }
        else
        {
            m_isBuddy = true;
        }
        // Resources are released only when switching to a different Card object. Reopening the
        // same card keeps its loaded textures, and the first open has nothing to release.
        if (card != null && card != d)
        {
            ClearCardResource();
        }
        buddy = b;
        card = d;
        // Paired with Return, which removes the last entry of special_uis. Every open through init
        // or MyLoadingCardFashion adds one entry.
        lds.special_uis.Add(this);
        // Opening the card clears its new-card mark.
        if (d.isNewCard())
        {
            d.m_isNewCard = false;
        }
        m_isSpecial = isSpecial;
        // Coming from the team view, the team is saved through TeamImproveUI before the card
        // screen replaces it.
        if (isFromTeam)
        {
            UIManager.getUI<TeamImproveUI>().SaveTeam();
        }

        m_isShowStrategyStatus = isShowStrategyStatus;
        m_isShowEquipStatus = isShowEquipStatus;
        Debug.Log(card.getMyselfEvilCount());
        Reloading();
    }

    

    public override void Reloading()
    {
        // Registers the fixed UI bundles first; all later entries depend on the card and are
        // skipped when the card or its template is null. Only then is the loading screen started.
        ui_name = "card";        
        AddAsset("ui/cardui");
        AddAsset("ui/cardweaponslotimprove");
        AddAsset("ui/tooltip-glorycrown");
        AddAsset("ui/gemadvanced");
        AddAsset("ui/gemplane");
        if (card != null && card.template != null)
        {
            // Every card texture and icon below is queued with AddAssetWithRemove.
            // ClearCardResource later destroys remove_assets and all textures when the card
            // changes or the screen closes.
            AddAssetWithRemove(card.image, false);
            // 如果当前卡牌是炮火路线的卡牌的话，那么就不加载立绘资源
            if (card.template.type != 7)
            {
                AddAssetWithRemove(card.portrait, false);
            }

            // Add resource of normal attack icon
            if (card.normalAttack != null )
            {
                AddAssetWithRemove(card.str_special_icon + card.normalAttack.tex_icon, false);
            }

            // Add resource of nirvana icon
            if (card.skillNirvana != null)
            {
                AddAssetWithRemove(card.str_special_icon + card.skillNirvana.tex_icon, false);
            }

            // Add resource of specs icon
            if (card.specs != null )
            {
                // Role specialities and adviser specialities both use str_special_icon plus the
                // spec's tex_icon, the same path that SetCardData and the speciality rows load.
                for (int i = 0; i < card.specs.m_cardSpecialityList.Count; i++)
                {
                    AddAssetWithRemove(card.str_special_icon + card.specs.m_cardSpecialityList[i].m_spec.tex_icon, false);
                }

                for (int i = 0; i < card.specs.m_cardAdviserSpecialityList.Count; i++)
                {
                    AddAssetWithRemove(card.str_special_icon + card.specs.m_cardAdviserSpecialityList[i].m_spec.tex_icon, false);
                }
            }

            // Create server data about awaken if there is not any
            if (this.buddy == null)
            {
                card.cardAwakenData = new Database.CardAwakensData(card.idcard_template);
            }

            // Add resource of special awaken
            if (card.cardAwakenData.isHaveCardAwakenTemplate())
            {
                // For each awaken spec, the icon for the character's current level is queued. A
                // spec the character has no record of counts as level 1. Example: a recorded level
                // of 3 selects awake_list[2]. SetAwakenImprove uses the same lookup.
                foreach (KeyValuePair<int, List<CardAwakensData.AwakenSpecData>> pair in card.cardAwakenData.m_dictAwakenSpecData)
                {
                    List<CardAwakensData.AwakenSpecData> awake_list = pair.Value;
                    uint awaken_spec_id = (uint)pair.Key;
                    int curLevel = 0;
                    if (Global.character_.card_awaken_specs.ContainsKey(awaken_spec_id))
                    {
                        curLevel = Global.character_.card_awaken_specs[awaken_spec_id].level;
                    }
                    else
                    {
                        curLevel = 1;
                    }

                    CardAwakensData.AwakenSpecData awaken_spec_data = awake_list[curLevel - 1];
                    AddAssetWithRemove(card.str_special_icon + awaken_spec_data.m_spec.tex_icon, false);
                }
            }

            if (card.weapon != null )
            {
                for (int i = 0; i < card.weapon.m_weaponSpecialityList.Count; i++)
                {
                    AddAssetWithRemove(card.str_special_icon + card.weapon.m_weaponSpecialityList[i].m_spec.tex_icon, false);
                }
            }
            // Add resource of all weapon
            if (card.isRoleType())
            {
                // Role cards also preload their initial weapon's icon. A template weapon of 0
                // falls back to weapon id 1.
                Weapon initWeapon;
                if (card.template.weapon != 0)
                {
                    initWeapon = new Weapon(card.template.weapon);
                }
                else
                {
                    initWeapon = new Weapon(1);
                }
                if (initWeapon != null)
                {
                    AddAssetWithRemove(initWeapon.icon, false);
                }
            }
            // Every owned weapon slot contributes its weapon icon and the icons of that weapon's
            // specialities, which SetWeaponSlotImprove and SetWeaponSpecialityImprove load later.
            foreach (var data in card.m_weaponSlots.Values)
            {
                AddAssetWithRemove(data.m_weapon.icon, false);

                // Add resource of special weapon
                for (int i = 0; i < data.m_weapon.m_weaponSpecialityList.Count; i++)
                {
                    AddAssetWithRemove(card.str_special_icon + data.m_weapon.m_weaponSpecialityList[i].m_spec.tex_icon, false);
                }              
            }

            // Add resource of weaponslot unlock
            if (this.buddy == null && card.isRoleType())
            {
                // For a non-buddy role card, every weapon_slot_template whose id is at least the
                // number of owned slots contributes its unlock-resource icons. Example: with 2
                // owned slots, templates 2, 3 and so on are included, matching the template that
                // unlockCardWeaponSlot looks up by slot count.
                Dictionary<uint, object> weapon_slots = Global.getTemplates("weapon_slot_template");
                foreach (object o in weapon_slots.Values)
                {
                    Database._weapon_slot_template weapon_slot_template = o as Database._weapon_slot_template;
                    if (weapon_slot_template.id >= card.m_weaponSlots.Count)
                    {
                        for (int i = 0; i < weapon_slot_template.m_weapon_slot_unlock_resources.Count; i++)
                        {
                            Database.Treasure treasure = new Database.Treasure((byte)weapon_slot_template.m_weapon_slot_unlock_resources[i].treasure_type,
                                weapon_slot_template.m_weapon_slot_unlock_resources[i].param0,
                                weapon_slot_template.m_weapon_slot_unlock_resources[i].param1);
                            AddAssetWithRemove(treasure.m_icon, false);
                        }
                    }
                }
            }
            
            // Add resource of normal strategy specs
            for (int i = 0; i < card.m_cardStrategyExtraSpecList.Count; i++)
            {
                AddAssetWithRemove(card.str_special_icon + card.m_cardStrategyExtraSpecList[i].m_spec.tex_icon, false);
            }

            // Add resource of normal strategies
            foreach (Card.StrategyData data in card.m_strategyDataDic.Values)
            {
                AddAssetWithRemove(card.str_strategy_icon + data.m_strategy.icon, false);
            }

            // Add resource of fashion special            
            for (int i = 0; i < card.specs.fashion_specs.Count; i++)
            {
                _speciality _spec = Global.getTemplate("speciality", card.specs.fashion_specs[i]) as _speciality;
                if (_spec != null)
                {
                    AddAssetWithRemove(card.str_special_icon + _spec.tex_icon, false);
                }
            }           

            // Two voice lists are built from the same template and fashion, differing only in the
            // last argument (1 and 2).
            voiceList.Clear();
            voiceList = Card.getVoiceListAll(card.idcard_template, voiceList, card.idcard_fashion, 1);

            voiceListJP.Clear();
            voiceListJP = Card.getVoiceListAll(card.idcard_template, voiceListJP, card.idcard_fashion, 2);

            // The icon of every card that carries one of the character's gems is preloaded,
            // presumably for the gem panels.
            foreach (Gem gem in  Global.character_.gems.Values)
            {
                if(gem.card_id != 0)
                {
                    Card gemHost = Global.character_.cards[gem.card_id];
                    AddAssetWithRemove(gemHost.icon, false);
                }
            }
        }

        // Whether or not any card assets were queued, the screen is marked started and the loading
        // screen is shown.
        isStart = true;
        VisibleLoadScreenAndLoading();
    }
    protected override void Show()
    {
        // The prefab is instantiated under "UI Root" only on the first Show. Later Shows reuse the
        // same controller and only re-register its delegates.
        basebundle = BaseAsset.was.GetAsset("ui/cardui");
        if (basectrl == null)
        {
            GameObject ms_GameObject = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "CardUI") as GameObject);
            basectrl = m_cardCtrl = ms_GameObject.GetComponent<CardImprove_Ctrl>();
            m_cardCtrl.Init(this);
        }

        m_cardCtrl.registerDelegate();
        
        // Fashion mode hides the 2D card and opens the life-description panel with the portrait.
        // Otherwise that panel is hidden.
        if (m_isFashion)    // Do not load the relevant resource if it is about fashion
        {
            m_cardCtrl.m_card2DObj.SetActive(false);
            m_cardCtrl.m_cardLifeDescCtrl.Init(card, LoadTexture(card.portrait), this, m_isFashion);
        }
        else
        {
            m_cardCtrl.m_card2DObj.SetActive(true);
            m_cardCtrl.m_cardLifeDescCtrl.Hide();
        }
        // Visible2 runs after the panel choice and before ShowMainView. The fashion grid is
        // repositioned only after it, so its buttons lay out in the now-visible panel.
        Visible2();

        if (m_isFashion)
        {
            m_cardCtrl.m_cardLifeDescCtrl.gridBtns.Reposition();
        }
        ShowMainView();

        // Tables and grids are repositioned last, after ShowMainView and the role tween have
        // changed what is active.
        m_cardCtrl.m_showRoleCtrl.starRePostionAndPlayTween();

        m_cardCtrl.VisibleDebug();
        m_cardCtrl.m_buttonGrid.Reposition();
        m_cardCtrl.m_roleSpecTable.Reposition();
        m_cardCtrl.m_tableWeaponSpec.Reposition();
    }

    public override void Visible()
    {
        // Tweens are reset first so the view animates in from the start each time it becomes
        // visible.
        m_cardCtrl.m_resetTweenPlay.ResetAllTweenToBeginning();
        // Only role cards get the role detail, skill, weapon and strategy data. Other card types
        // use the simpler views that ShowMainView sets up.
        if (card.template.type == Card.CardType.kCardTypeRole)
        {
            SetCardData();
        }
        
        m_cardCtrl.m_showRoleCtrl.Init(card, LoadTexture(card.image));
        // Max levels are refreshed before the speciality rows are built, because those rows
        // compare cardMaxLevels against each quest's card_level to decide whether a spec can be
        // learned.
        Global.character_.makeCardMaxLevels();
        base.Visible();
        UIManager.VisibleBackground();

        if (card.template.type == Card.CardType.kCardTypeRole)
        {
            // Set by FashionShop. After returning from the fashion shop, the card is rebuilt once
            // before the panels are filled.
            if (fix_fashion)
            {
                card.remake();
                m_cardCtrl.m_cardLifeDescCtrl.FixFashion();
                fix_fashion = false;
            }

            SetSpecialityImprove();
            SetAdviserSpecialityImprove();
            SetStrategyExtraSpecImprove();
            SetFashionSpecs();
            SetAwakenImprove();
            SetStrategyImprove();
            SetWeaponSlotImprove();
            // The active slot's weapon specialities are shown only if that slot exists in
            // m_weaponSlots.
            if (card.m_weaponSlots.ContainsKey((uint)card.active_weapon_slot))
                SetWeaponSpecialityImprove(card.m_weaponSlots[(uint)card.active_weapon_slot].m_weapon);
            m_cardCtrl.m_objMenu.SetActive(true);
            m_cardCtrl.m_objOddsCard.SetActive(true);
            m_cardCtrl.m_objEmptyButton.SetActive(true);
        }
        else
        {
            m_cardCtrl.m_objMenu.SetActive(false);
            m_cardCtrl.m_objOddsCard.SetActive(false);
            m_cardCtrl.m_objEmptyButton.SetActive(false);
        }

        // Unvisible lock\unlock Button
        if (m_isSpecial == true)
        {
            m_cardCtrl.m_buttonLock.SetActive(false);
            m_cardCtrl.m_buttonUnLock.SetActive(false);
            m_cardCtrl.m_objMenu.SetActive(false);
            m_cardCtrl.m_objEmptyButton.SetActive(false);
        }
        else
        {
            SetIsLockButton();
        }

        m_cardCtrl.m_buttonGrid.Reposition();
        m_cardCtrl.m_roleSpecTable.Reposition();
        m_cardCtrl.m_tableWeaponSpec.Reposition();

        m_cardCtrl.CheckSystems();

        // Visible resets the flag so that a later Hide without navigation releases the card's
        // resources.
        m_isNeedDestroyTex = true;

        UIManager.getTopCtrl().Hide();
    }

    void sc_cardcostupdate_0x719(object pktObj, object arg)
    {
        // Handler for cost updates, registered in SetCardData and removed in Hide. Updates for any
        // card other than the one shown are ignored.
        if (pktObj == null)
        {
            return;
        }

        var pkt = pktObj as SCCardUpdateCost_0x719;
        if (card.id == pkt.card_id)
        {
            m_cardCtrl.m_cardRoleDetailsCtrl.m_lbCost.text = pkt.cost.ToString();
        }

    }

    public override void EscapeReturn()
    {
        // Each escape press closes only the topmost open sub-view, checked in this order:
        // fullscreen image, attribute detail, speciality detail, strategy detail, life
        // description, gem advanced selector, gem detail, honor intensify. Only when none of them
        // is open does the base escape run.
        if (m_cardCtrl.m_showRoleCtrl.objFullscreen.activeSelf == true)
        {
            m_cardCtrl.m_showRoleCtrl.ShowTexNormal();
        }
        
        else if (m_cardCtrl.m_attributeDetailCtrl.IsVisible())
        {
            m_cardCtrl.CloseAttributeDetail();
        }
        else if (m_cardCtrl.m_specialDetail.gameObject.activeSelf == true)
        {
            m_cardCtrl.CloseSpecDetail();
        }
        else if (m_cardCtrl.m_strategyDetailCtrl.gameObject.activeSelf == true)
        {
            m_cardCtrl.closeStrategyDetail();
        }
        else if (m_cardCtrl.m_cardLifeDescCtrl.IsVisible())
        {
            m_cardCtrl.m_cardLifeDescCtrl.Return();
        }
        else if (m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl!=null && m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.IsVisible())
        {
            m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.Close();
        }
        else if (m_cardCtrl.m_cardEquipDetailCtrl.m_objDetail.activeSelf)
        {
            m_cardCtrl.m_cardEquipDetailCtrl.CloseGemDetailPlane();
        }
        else if (m_cardCtrl.m_cardEquipDetailCtrl.m_honorIntensifyCtrl.gameObject.activeSelf)
        {
            m_cardCtrl.m_cardEquipDetailCtrl.CloseIntensifyView();
        }
        else
        {
            base.EscapeReturn();
        }
    }

    public override void Return()
    {
        // The previous screen is shown first, then the matching special_uis entry from init is
        // removed. After that, the static return delegate and the opening selection control are
        // notified.
        lds.VisiblePrevUI();
        lds.special_uis.RemoveAt(lds.special_uis.Count-1);

        // Invoke the card return delegate
        if (delegateCardReturn != null)
        {
            delegateCardReturn();
        }
        // 在特定的界面出发的Card界面会涉及到卡牌资源的更换，从而更新，点击Return按钮之后，缩小/放大的显示Card的值
        if (m_roleSelectBaseCtrl != null)
        {
            m_roleSelectBaseCtrl.ReturnUpdate(card);
            m_roleSelectBaseCtrl = null;
        }
        if (m_teamSelectBottomCtrl!=null)
        {
            m_teamSelectBottomCtrl.ReturnUpdate(card);
            m_teamSelectBottomCtrl = null;
        }
        Global.PlaySystemSound("general", "return");
    }

    private void UnloadUI()
    {
        // Drops the oldest stacked card (index 0), unlike Hide, which pops the most recent.
        if (cards.Count > 0)
        {
            cards.RemoveAt(0);
        }
    }

    private void ClearCardResource()
    {
        // The 3D model children are destroyed only after Show has created the controller. Textures
        // and the queued removable assets are released in every case.
        if (m_cardCtrl != null)
        {
            foreach (Transform child in m_cardCtrl.m_rolePos)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }
        

        DestroyAllTextures();
        DestroyAssets(remove_assets);
    }

    public void SetIsLockButton()
    {
        // Exactly one of the two lock buttons is shown, chosen by the card's current lock state.
        // The lock reply handler calls this to refresh it.
        m_cardCtrl.m_buttonLock.SetActive(card.isLocked());
        m_cardCtrl.m_buttonUnLock.SetActive(!card.isLocked());
    }

    /// <summary>
    /// Set the global data of Card view
    /// </summary>
    public void SetCardData()
    {
        // Fills the role detail, skill, normal attack, weapon and strategy sections for the
        // current card. It also registers the 0x719 cost-update handler that Hide removes.
        if (card != null)
        {
            m_cardCtrl.m_cardRoleDetailsCtrl.Init(card);
            //skill
            if (m_cardCtrl.m_lbSkillName != null)
                m_cardCtrl.m_lbSkillName.text = card.skillNirvana.name;
            m_cardCtrl.m_strSkillDesc = card.skillNirvana.simple_desc;
            m_cardCtrl.m_texSkill.mainTexture = LoadTexture(card.str_special_icon + card.skillNirvana.tex_icon);
            // skill point
            for(int i = 0;i < m_cardCtrl.m_sprSkillPowerCount.Length; i++)
            {
                m_cardCtrl.m_sprSkillPowerCount[i].spriteName = "ui_bs2";
            }

            for (int i = 0; i < card.skillNirvana.skill_point; i++)
            {
                m_cardCtrl.m_sprSkillPowerCount[i].spriteName = "ui_bs";
            }
            //normalAttack
            if (card.normalAttack != null)
                m_cardCtrl.m_lbNormalAttack.text = card.normalAttack.name;
            else
                m_cardCtrl.m_lbNormalAttack.text = Global.getText(62);

            if (card.normalAttack != null)
            {
                m_cardCtrl.m_strNormalAttackDesc = card.normalAttack.simple_desc;

                m_cardCtrl.m_texNormalAttack.mainTexture = LoadTexture(card.str_special_icon + card.normalAttack.tex_icon);
            }


            //weapon
            m_cardCtrl.m_weaponDetailCtrl.InitImprove(card, (uint)card.active_weapon_slot);
            m_cardCtrl.m_weaponDetailCtrl.m_scrollView.ResetPosition();
            // The weapon detail view calls back into this class to unlock a slot
            // (unlockCardWeaponSlot) or to equip one (cs_card_weapon_slot_equip_0x718).
            m_cardCtrl.m_weaponDetailCtrl.setweaponSlotUnlock(unlockCardWeaponSlot);
            m_cardCtrl.m_weaponDetailCtrl.setWeaponSlotEquip(cs_card_weapon_slot_equip_0x718);
            //- strategy
            m_cardCtrl.m_cardRoleStrategyDetailsCtrl.init(card);

            m_cardCtrl.m_cardEquipDetailCtrl.Init(this, card);

            // The labels take the description strings stored on the controller a few lines above,
            // so those assignments must come first.
            m_cardCtrl.m_lbNormalAttackDesc.text = m_cardCtrl.m_strNormalAttackDesc;
            m_cardCtrl.m_lbSkillSimpleDesc.text = m_cardCtrl.m_strSkillDesc;

            Global.m_client.handler_set((int)0x719, sc_cardcostupdate_0x719);
        }
    }
    // Use to add the specs( speciality spec only ) icon in the view
    public void SetSpecialityImprove()
    {
        // With no role specialities, the whole block is hidden and no rows are created.
        if (card.specs.m_cardSpecialityList.Count == 0)
        {
            m_cardCtrl.m_objRoleSpec.SetActive(false);
            return;
        }
        m_cardCtrl.m_objRoleSpec.SetActive(true);

        Dictionary<uint, Quest> quest_dict = new Dictionary<uint, Quest>();
        // Quests are looked up by spec id. A locked spec with no matching quest gets a null quest
        // and cannot be learned.
        quest_dict = card.GetAllRoleQuest();

        for (int i = 0; i < card.specs.m_cardSpecialityList.Count; i++)
        {
            // Every row except the last gets a divider. Example: 3 specs give dividers on rows 0
            // and 1 only.
            bool hasDivider = false;
            if (i != (card.specs.m_cardSpecialityList.Count - 1))
            {
                hasDivider = true;
            }

            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_gridSpec.gameObject, BaseAsset.LoadAsset(basebundle, "RoleSpecImprove") as GameObject);
            CardSpecialImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardSpecialImprove_Ctrl>();
            if (ctrl != null)
            {
                if (card.specs.m_cardSpecialityList[i].m_spec != null)
                {
                    Quest quest = null;
                    bool mCanLearn = false;
                    if (quest_dict.ContainsKey(card.specs.m_cardSpecialityList[i].m_spec.id))
                    {
                        // A spec is learnable when the character's recorded max level for this
                        // card template is at least the quest's required card_level. Templates
                        // with no recorded max level are never learnable.
                        quest = quest_dict[card.specs.m_cardSpecialityList[i].m_spec.id];
                        //符合解锁条件
                        if (Global.character_.cardMaxLevels.ContainsKey(card.idcard_template) && Global.character_.cardMaxLevels[card.idcard_template] >= quest.template.card_level)
                        {
                            mCanLearn = true;
                        }
                    }

                    // Enabled specs are shown as owned without quest data; disabled ones are shown
                    // locked with their quest and learnability.
                    if (card.specs.m_cardSpecialityList[i].m_isEnable)
                    {
                        ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kHaveSpec, card.specs.m_cardSpecialityList[i].m_spec,
                            CardSpecialImprove_Ctrl.SpecType.kRole, i, this, null,false, hasDivider);
                    }
                    else
                    {
                        ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kLockSpec, card.specs.m_cardSpecialityList[i].m_spec,
                                    CardSpecialImprove_Ctrl.SpecType.kRole, i, this, quest, mCanLearn, hasDivider);
                    }

                    if (m_isSpecial == true)
                    {
                        ctrl.m_objQuestGoBtn.SetActive(false);
                    }

                    m_cardCtrl.m_roleSpecList.Add(ctrl);
                }

            }
        }
        UIWidget uiw = m_cardCtrl.m_objRoleSpec.GetComponent<UIWidget>();
        if (uiw != null)
        {
            // The block's height grows with the row count at 84 per row, width fixed at 429.
            // Example: 3 specs give 429 x 252.
            uiw.SetDimensions(429, 84 * card.specs.m_cardSpecialityList.Count);
        }
        m_cardCtrl.m_gridSpec.Reposition();
    }

    // Add the adviser spec to the card view
    public void SetAdviserSpecialityImprove()
    {
        // Same layout as the role specialities, but rows go into the adviser grid and list with
        // SpecType kRoleAdviser.
        if (card.specs.m_cardAdviserSpecialityList.Count == 0)
        {
            m_cardCtrl.m_objRoleAdviserSpec.SetActive(false);
            return;
        }
        m_cardCtrl.m_objRoleAdviserSpec.SetActive(true);

        Dictionary<uint, Quest> quest_dict = new Dictionary<uint, Quest>();
        quest_dict = card.GetAllRoleQuest();

        for (int i = 0; i < card.specs.m_cardAdviserSpecialityList.Count; i++)
        {
            bool hasDivider = false;
            if (i != (card.specs.m_cardAdviserSpecialityList.Count - 1))
            {
                hasDivider = true;
            }
            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_gridAdviserSpec.gameObject, BaseAsset.LoadAsset(basebundle, "RoleSpecImprove") as GameObject);
            CardSpecialImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardSpecialImprove_Ctrl>();

            if (card.specs.m_cardAdviserSpecialityList[i].m_spec != null)
            {
                Quest quest = null;
                bool mCanLearn = false;
                if (quest_dict.ContainsKey(card.specs.m_cardAdviserSpecialityList[i].m_spec.id))
                {
                    quest = quest_dict[card.specs.m_cardAdviserSpecialityList[i].m_spec.id];

                    //符合解锁条件
                    if (Global.character_.cardMaxLevels.ContainsKey(card.idcard_template) && Global.character_.cardMaxLevels[card.idcard_template] >= quest.template.card_level)
                    {
                        mCanLearn = true;
                    }
                }

                if (card.specs.m_cardAdviserSpecialityList[i].m_isEnable)
                {
                    ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kHaveSpec, card.specs.m_cardAdviserSpecialityList[i].m_spec,
                            CardSpecialImprove_Ctrl.SpecType.kRoleAdviser, i, this, null,false, hasDivider);
                }
                else
                {
                    ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kLockSpec, card.specs.m_cardAdviserSpecialityList[i].m_spec,
                                CardSpecialImprove_Ctrl.SpecType.kRoleAdviser, i, this, quest, mCanLearn, hasDivider);
                }

                if (m_isSpecial == true)
                {
                    ctrl.m_objQuestGoBtn.SetActive(false);
                }

                m_cardCtrl.m_roleAdviserList.Add(ctrl);
            }
        }
        UIWidget uiw = m_cardCtrl.m_objRoleAdviserSpec.GetComponent<UIWidget>();
        if (uiw != null)
        {
            // Adviser rows use 82 per row, so 2 adviser specs give a 429 x 164 block.
            uiw.SetDimensions(429, 82 * card.specs.m_cardAdviserSpecialityList.Count);
        }
        m_cardCtrl.m_gridAdviserSpec.Reposition();
    }

    // Add the strategyspec to the card view
    public void SetStrategyExtraSpecImprove()
    {
        if (card.m_cardStrategyExtraSpecList.Count == 0)
        {
            
            m_cardCtrl.m_objRoleStrategyExtraSpec.SetActive(false);
            return;
        }

        m_cardCtrl.m_objRoleStrategyExtraSpec.SetActive(true);

        // Each extra strategy spec row is matched to unlock template i + 1, so the first row uses
        // template 1. That template supplies how many active strategies are required.
        for (int i = 0; i < card.m_cardStrategyExtraSpecList.Count; i++)
        {
            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_gridStrategyExtraSpec.gameObject, BaseAsset.LoadAsset(basebundle, "RoleSpecImprove") as GameObject);
            CardSpecialImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardSpecialImprove_Ctrl>();

            bool hasDivider = false;
            if (i != (card.m_cardStrategyExtraSpecList.Count - 1))
            {
                hasDivider = true;
            }

            // Only locked rows receive the learnability and required-count values. Enabled rows
            // pass the default arguments.
            bool strategyExtraCanLearn = card.canStrategyExtraSpecUnlock((uint)(i + 1));
            uint activeStrategyCount = 0;

            _card_strategy_extra_spec_unlock _csesu = Global.getTemplate("card_strategy_extra_spec_unlock", (uint)(i + 1)) as _card_strategy_extra_spec_unlock;
            if (_csesu != null)
            {
                activeStrategyCount = _csesu.require_active_strategy;
            }

            if (card.m_cardStrategyExtraSpecList[i].m_isEnable)
            {
                ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kHaveSpec, card.m_cardStrategyExtraSpecList[i].m_spec,
                        CardSpecialImprove_Ctrl.SpecType.kRoleStrategyExtraSpec, i, this, null, false, hasDivider);
            }
            else
            {
                ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kLockSpec, card.m_cardStrategyExtraSpecList[i].m_spec,
                            CardSpecialImprove_Ctrl.SpecType.kRoleStrategyExtraSpec, i, this, null, false, hasDivider, 
                            strategyExtraCanLearn, activeStrategyCount);
            }

            m_cardCtrl.m_roleStrategyExtraSpecList.Add(ctrl);
        }
        UIWidget uiw = m_cardCtrl.m_objRoleStrategyExtraSpec.GetComponent<UIWidget>();
        if (uiw != null)
        {
            // Height is 82 per extra spec; an empty list was already handled by hiding the block
            // and returning.
            uiw.SetDimensions(429, 82 * card.m_cardStrategyExtraSpecList.Count);
        }
        m_cardCtrl.m_gridStrategyExtraSpec.Reposition();
    }

    /// <summary>
    /// Add the fashion_specs to the card view if there is any 
    /// </summary>
    public void SetFashionSpecs()
    {
        // Delete the childs of m_gridFashionSpec
        for (int i = 0; i < m_cardCtrl.m_roleFashionSpecList.Count; i++)
        {
            UnityEngine.GameObject.DestroyImmediate(m_cardCtrl.m_roleFashionSpecList[i].gameObject);
        }
        m_cardCtrl.m_roleFashionSpecList.Clear();

        List<uint> fashion_specs = card.specs.fashion_specs;

        if (fashion_specs != null && fashion_specs.Count > 0)
        {
            // showindex counts only ids that resolve to a speciality template, so rows stay
            // numbered without gaps when some ids are skipped.
            int showindex = 0;
            for (int i = 0; i < fashion_specs.Count; i++)
            {
                _speciality _spec = Global.getTemplate("speciality", fashion_specs[i]) as _speciality;
                if (_spec != null)
                {
                    GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_gridFashionSpec.gameObject, BaseAsset.LoadAsset(basebundle, "RoleSpecImprove") as GameObject);
                    CardSpecialImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardSpecialImprove_Ctrl>();
                    // The divider test uses the raw id count, not the number of rows shown.
                    // Example: with 3 ids, rows for ids 0 and 1 get dividers and the row for id 2
                    // does not.
                    ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kHaveSpec, _spec, CardSpecialImprove_Ctrl.SpecType.kRole, showindex, this,
                        null, false, (card.specs.fashion_specs.Count > 1) && !(i == (card.specs.fashion_specs.Count - 1)));
                    m_cardCtrl.m_roleFashionSpecList.Add(ctrl);
                    showindex++;
                }
            }

        }

        // The block is shown only when at least one row was created, and its height is 82 per row.
        m_cardCtrl.m_objFashionSpec.SetActive(m_cardCtrl.m_roleFashionSpecList.Count > 0);
        UIWidget uiw = m_cardCtrl.m_objFashionSpec.GetComponent<UIWidget>();
        if (uiw != null)
        {
            uiw.SetDimensions(429, 82 * m_cardCtrl.m_roleFashionSpecList.Count);
        }
        m_cardCtrl.m_gridFashionSpec.Reposition();
    }

    // Use to sort the awaken spec 
    public int sortByRank(CardAwakensData.AwakenSpecData a, CardAwakensData.AwakenSpecData b)
    {
        // Sorts awaken entries by ascending cardAwakenRank.
        return a.cardAwakenRank.CompareTo(b.cardAwakenRank);
    }
    /// <summary>
    /// Set information about awaken
    /// </summary>
    public void SetAwakenImprove()
    {
        // Previous awaken rows are destroyed immediately so repeated calls do not stack rows.
        foreach (CardAwakenImprove_Ctrl curAwakenCtrl in m_cardCtrl.m_roleAwakenCtrlList)
        {
            GameObject.DestroyImmediate(curAwakenCtrl.gameObject);
        }
        m_cardCtrl.m_roleAwakenCtrlList.Clear();

        List<CardAwakensData.AwakenSpecData> awaken_list = new List<CardAwakensData.AwakenSpecData>();
        uint count = 0;

        // count tracks the position of this spec in the dictionary enumeration. Buddy views use it
        // to index the buddy level list by the same position.
        foreach (KeyValuePair<int, List<CardAwakensData.AwakenSpecData>> pair in card.cardAwakenData.m_dictAwakenSpecData)
        {
            List<CardAwakensData.AwakenSpecData> list = pair.Value;
            uint awaken_spec_id = (uint)pair.Key;
            // 获取现在的觉醒等级
            int level = 0;
            // A spec with no record in the character's awaken data counts as level 1. The entry at
            // index level − 1 is the default shown.
            if (Global.character_.card_awaken_specs.ContainsKey(awaken_spec_id))
            {
                level = Global.character_.card_awaken_specs[awaken_spec_id].level;
            }
            else
            {
                level = 1;
            }

            CardAwakensData.AwakenSpecData mAwakenSpecData = list[level - 1];
            if (buddy != null)
            {
                // For a buddy, the displayed level comes from the buddy level values in dictBuddy,
                // taken at the same position as this spec, and defaults to 1 when the list is
                // shorter.
                bool isHaveSpec = false;   // 判断是不是已经有觉醒技能
                List<uint> buddy_level_list = new List<uint>();
                foreach (KeyValuePair<uint, uint> pair1 in card.cardAwakenData.dictBuddy)
                {
                    buddy_level_list.Add(pair1.Value);         // 将服务器传过来的缘分的level对应的值，存到buddy_level_list中

                    if (pair1.Key == list[0].card_awaken_spec_id)
                    {
                        isHaveSpec = true;                         // 如果列表封包取到的缘分的值跟本地配置的值相同的话，那么就代表，并且已经有缘分
                    }
                }


                if (isHaveSpec)
                {
                    if (buddy_level_list.Count > count)
                    {
                        level = (int)buddy_level_list[(int)count];     // 如果是已经有缘分的，那么就设置显示对应的等级
                    }
                    else
                    {
                        level = 1;   // 显示的等级设置为 1 级，原因我不是很清楚, 
                    }

                }
                else
                {
                    level = 1;   // 显示的等级设置为 1 级，原因我不是很清楚, 
                }
                // This second lookup sets the final buddy level regardless of isHaveSpec. Example:
                // buddy levels [2, 4] give the second spec level 4, and a third spec level 1.
                if (buddy_level_list.Count > count)
                {
                    level = (int)buddy_level_list[(int)count];
                }
                else
                {
                    level = 1;   // 显示的等级设置为 1 级，原因我不是很清楚,
                }

                // The entry whose level matches is shown. If no entry matches, the character-level
                // entry chosen above stays.
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].level == level)
                    {
                        mAwakenSpecData = list[i];
                    }
                }
            }

            awaken_list.Add(mAwakenSpecData);
            count++;
        }

        // Rows are created in rank order, not in dictionary order.
        awaken_list.Sort(sortByRank);  // 用优先级进行排序

        for (int i = 0; i < awaken_list.Count; i++)
        {
            bool hasDivider = false;

            // The last row, compared against the dictionary count, gets no divider.
            if (i != card.cardAwakenData.m_dictAwakenSpecData.Count - 1)
            {
                hasDivider = true;
            }

            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_gridAwaken.gameObject, BaseAsset.LoadAsset(basebundle, "roleawakenimprove") as GameObject);
            CardAwakenImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardAwakenImprove_Ctrl>();
            ctrl.Init(this, awaken_list[i], hasDivider);

            m_cardCtrl.m_roleAwakenCtrlList.Add(ctrl);
        }

        m_cardCtrl.m_objAwaken.SetActive(m_cardCtrl.m_roleAwakenCtrlList.Count > 0);
        UIWidget uiw = m_cardCtrl.m_objAwaken.GetComponent<UIWidget>();

        if (uiw != null)
        {
            uiw.SetDimensions(429, 82 * m_cardCtrl.m_roleAwakenCtrlList.Count);
        }
        m_cardCtrl.m_gridAwaken.Reposition();
    }
    //- weaponSlot
    public void SetWeaponSlotImprove()
    {
        // All slot controls are destroyed and the dictionary cleared before rebuilding, so it
        // always ends up keyed by slot id with no stale entries.
        foreach (CardWeaponSlotImprove_Ctrl ctrl in m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl.Values)
        {
            GameObject.DestroyImmediate(ctrl.gameObject);
        }
        m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl.Clear();

        int index = 0;
        // Owned slots fill the slot containers from index 0 in dictionary order. Each gets its
        // weapon texture and the switchWeaponSlot callback on both the background and the slot
        // control.
        foreach (CardWeaponSlot ws in card.m_weaponSlots.Values)
        {
            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSlots[index], LoadMainAsset("ui/cardweaponslotimprove") as GameObject);
            CardWeaponSlotImproveBG_Ctrl bgCtrl = m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSlots[index].GetComponent<CardWeaponSlotImproveBG_Ctrl>();
            bgCtrl.init(ws.idweapon_slot_template);
            bgCtrl.setOpenWeaponSlot(switchWeaponSlot);
            CardWeaponSlotImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardWeaponSlotImprove_Ctrl>();
            ctrl.init(card, ws.idweapon_slot_template);
            if (card.m_weaponSlots.ContainsKey(ws.idweapon_slot_template))
            {
                ctrl.setWeaponTexture(LoadTexture(card.m_weaponSlots[ws.idweapon_slot_template].m_weapon.icon));
            }
            ctrl.setOpenWeaponSlot(switchWeaponSlot);
            m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl.Add(ws.idweapon_slot_template, ctrl);
            index++;
        }
        Dictionary<uint, object> weapon_slots = Global.getTemplates("weapon_slot_template");
        if (weapon_slots != null)
        {
            // The remaining containers, from the owned count up to and including the template
            // count, get placeholder slots keyed by their index. Example: 2 owned slots and 4
            // templates add placeholders at indexes 2, 3 and 4.
            for (; index <= weapon_slots.Count; index++)
            {
                GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSlots[index], LoadMainAsset("ui/cardweaponslotimprove") as GameObject);
                CardWeaponSlotImproveBG_Ctrl bgCtrl = m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSlots[index].GetComponent<CardWeaponSlotImproveBG_Ctrl>();
                bgCtrl.init((uint)index);
                bgCtrl.setOpenWeaponSlot(switchWeaponSlot);
                CardWeaponSlotImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardWeaponSlotImprove_Ctrl>();
                ctrl.init(card, (uint)index);
                ctrl.setOpenWeaponSlot(switchWeaponSlot);
                m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl.Add((uint)index, ctrl);
            }
        }
    }

    public void switchWeaponSlot(uint slotid)
    {
        // Tapping the slot already shown does nothing, and buddies or non-real cards cannot switch
        // slots.
        if (m_cardCtrl.m_weaponDetailCtrl.m_curSlotid == slotid)
            return;
        
        if (buddy != null || !card.m_isRealCard)
        {
            return;
        }

        // A slot id beyond the owned count shows message 867 with the next slot number. Example:
        // with 2 owned slots, tapping slot 3 or 4 reports slot 3.
        if (slotid > card.m_weaponSlots.Count)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(867, card.m_weaponSlots.Count + 1));
            return;
        }

        m_cardCtrl.m_weaponDetailCtrl.InitImprove(card, slotid);
        // An owned slot shows its weapon's specialities. A slot that exists in the table but is
        // not owned shows the icons of its unlock resources, one per texture slot in order.
        if (card.m_weaponSlots.ContainsKey(slotid))
        {
            SetWeaponSpecialityImprove(card.m_weaponSlots[slotid].m_weapon);
        }
        else
        {
            _weapon_slot_template weaponSlot = Global.getTemplate("weapon_slot_template", slotid) as _weapon_slot_template;
            if (weaponSlot != null)
            {
                for (int i = 0; i < weaponSlot.m_weapon_slot_unlock_resources.Count; i++)
                {
                    Treasure treasure = new Treasure((byte)weaponSlot.m_weapon_slot_unlock_resources[i].treasure_type, weaponSlot.m_weapon_slot_unlock_resources[i].param0,
                        weaponSlot.m_weapon_slot_unlock_resources[i].param1);
                    m_cardCtrl.m_weaponDetailCtrl.m_texUnlockResources[i].mainTexture = LoadTexture(treasure.m_icon);
                }
            }
        }

        m_cardCtrl.m_weaponDetailCtrl.m_scrollView.ResetPosition();
    }
    /// <summary>
    /// Add and Init the strategy slot to the card view
    /// </summary>
    public void SetStrategyImprove()
    {
        // Only the player's own cards recompute strategy status; a buddy card keeps the status it
        // arrived with.
        if (buddy == null)
        {
            card.updateAllStrategyStatus();
        }
        // Both lookup dictionaries and the book objects are cleared before rebuilding, since the
        // method can run again on the same view.
        m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyDic.Clear();
        m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyBookDic.Clear();
        foreach (Transform child in m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_gridStrategyBook.transform)
            UnityEngine.Object.Destroy(child.gameObject);

        for (int i = 0; i < card.m_strategyDicSortList.Count; i++)
        {
            Card.StrategyData data = card.getStrategyData(card.m_strategyDicSortList[i]);
            // Strategies are grouped into books by slot id / 100. Example: slot 203 goes to book
            // 2, and the book control is created the first time that book is seen.
            uint bookIdx = data.m_slotid / 100;
            if (!m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyBookDic.ContainsKey(bookIdx))
            {
                GameObject strategyBook_go = NGUIAddChild(m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_gridStrategyBook.gameObject, BaseAsset.LoadAsset(basebundle, "CardStrategyBookImprove"
                                                   ) as GameObject);
                CardStrategyBookImprove_Ctrl strategyBook_ctrl = strategyBook_go.GetComponent<CardStrategyBookImprove_Ctrl>();
                strategyBook_ctrl.init(bookIdx);

                m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyBookDic.Add(bookIdx, strategyBook_ctrl);
            }

            GameObject go = NGUIAddChild(m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyBookDic[bookIdx].m_gridStrategy.gameObject
                                                , BaseAsset.LoadAsset(basebundle, "CardStrategyImprove") as GameObject);
            CardStrategyImprove_Ctrl ctrl = go.GetComponent<CardStrategyImprove_Ctrl>();
            ctrl.init(data, m_isShowStrategyStatus, m_isBuddy);
            ctrl.m_texStrategyIcon.mainTexture = LoadTexture(card.str_strategy_icon + data.m_strategy.icon);
            m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyDic.Add(data.m_strategy.id, ctrl);
        }

        // repositionNow is set before Reposition on the outer grid and on every book grid so the
        // newly added children are laid out.
        m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_gridStrategyBook.repositionNow = true;
        m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_gridStrategyBook.Reposition();

        foreach (CardStrategyBookImprove_Ctrl strategyBook_ctrl in m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyBookDic.Values)
        {
            strategyBook_ctrl.m_gridStrategy.repositionNow = true;
            strategyBook_ctrl.m_gridStrategy.Reposition();
        }
    }

    public void SetStrategyDetail(uint strategyid)
    {
        //required resources
        List<Treasure> treasureList = new List<Treasure>();
        // Every unlock-resource template row whose strategy id matches becomes one required
        // resource shown in the detail grid.
        Dictionary<uint, object> requireList = Global.getTemplates("card_strategy_unlock_resource");
        foreach (object o in requireList.Values)
        {
            _card_strategy_unlock_resource tempRequire = o as _card_strategy_unlock_resource;
            if (tempRequire.idstrategy == strategyid)
            {
                treasureList.Add(new Treasure((byte)tempRequire.treasure_type, tempRequire.param0, tempRequire.param1));
            }
        }
        // Old resource rows are destroyed with Destroy, which removes them at the end of the
        // frame, and the new rows are added after them.
        foreach (Transform child in m_cardCtrl.m_strategyDetailCtrl.m_gridResource.transform)
            UnityEngine.Object.Destroy(child.gameObject);

        for (int i = 0; i < treasureList.Count; i++)
        {
            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_strategyDetailCtrl.m_gridResource.gameObject, BaseAsset.LoadAsset(basebundle, "requireResource") as GameObject);
            RequireResource_Ctrl ctrl = ms_GameObject.GetComponent<RequireResource_Ctrl>();
            ctrl.init(treasureList[i]);
        }

        m_cardCtrl.m_strategyDetailCtrl.m_gridResource.repositionNow = true;
        m_cardCtrl.m_strategyDetailCtrl.m_gridResource.Reposition();
    }

    public void SetActiveRoleDetial()
    {
        Card.getRoleQuest(card.template);
    }

    public void SetRoleQuest()
    {
        bool hasLowerLevelQuest = false;
        // Nothing changes when no role quest can be played. If a lower-level quest exists, text 75
        // and the go button are shown in white. Otherwise the required card level is shown in red
        // and the go button is hidden.
        Quest quest = card.FindFirstCanPlayRoleQuest(ref hasLowerLevelQuest);
        if (quest != null)
        {
            if (hasLowerLevelQuest)
            {
                m_cardCtrl.m_lbQuestCanPlay.text = Global.getText(75);
                m_cardCtrl.m_objQuestGo.gameObject.SetActive(true);
                m_cardCtrl.m_lbQuestCanPlay.color = UnityEngine.Color.white;
            }
            else
            {
                m_cardCtrl.m_lbQuestCanPlay.text = Global.getText(46) + quest.template.card_level.ToString() + Global.getText(26);
                m_cardCtrl.m_objQuestGo.gameObject.SetActive(false);
                m_cardCtrl.m_lbQuestCanPlay.color = UnityEngine.Color.red;
            }
        }
    }

    // Goto the specs quest
    public void GotoRoleQuest()
    {
        // The flag is cleared so that hiding this screen to open the activity screen keeps the
        // card's textures.
        this.m_isNeedDestroyTex = false;
        bool hasLowerLevel = false;
        Quest quest = card.FindFirstCanPlayRoleQuest(ref hasLowerLevel);
        if (quest != null)
        {
            UIManager.getUI<ActivityUI>().MyLoading(quest);
        }
    }

    // Goto open the comment UI
    public void GotoComment()
    {
        // Opening the comment screen keeps this screen's textures, for the same reason as
        // GotoRoleQuest.
        this.m_isNeedDestroyTex = false;
        UIManager.getUI<CardOddsUI>().MyLoading(card);
    }

    /// <summary>
    /// Add the weapon specs to the card view
    /// </summary>
    /// <param name="weapon">weapon.</param>
    public void SetWeaponSpecialityImprove(Weapon weapon)
    {
        // Old weapon speciality rows are always destroyed. When the optional block exists and the
        // weapon has no specialities, the block is hidden and the table relaid out.
        foreach (CardSpecialImprove_Ctrl ctrl in m_cardCtrl.m_weaponSpecDict.Values)
        {
            GameObject.DestroyImmediate(ctrl.gameObject);
        }
        m_cardCtrl.m_weaponSpecDict.Clear();

        if (m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSpec != null)
        {
            if (weapon.m_weaponSpecialityList.Count == 0)
            {
                m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSpec.SetActive(false);
                m_cardCtrl.m_weaponDetailCtrl.m_weaponTable.Reposition();
                return;
            }
            m_cardCtrl.m_weaponDetailCtrl.m_objWeaponSpec.SetActive(true);
        }

        int typeNum = weapon.m_weaponSpecialityList.Count;

        for (int i = 0; i < typeNum; i++)
        {
            bool hasDivider = false;
            if (i != (typeNum - 1))
            {
                hasDivider = true;
            }

            GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_gridWeaponSpec.gameObject, BaseAsset.LoadAsset(basebundle, "RoleSpecImprove") as GameObject);
            CardSpecialImprove_Ctrl ctrl = ms_GameObject.GetComponent<CardSpecialImprove_Ctrl>();
            if (ctrl != null)
            {
                // A speciality is shown as owned once the weapon's level reaches its
                // weapon_unlock_level. Example: a spec unlocking at level 5 is locked on a level-4
                // weapon.
                if (weapon.m_weaponSpecialityList[i].m_spec.weapon_unlock_level <= weapon.level)
                    ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kHaveSpec, weapon.m_weaponSpecialityList[i].m_spec,
                                CardSpecialImprove_Ctrl.SpecType.kWeapon, i, this, null, false, hasDivider);
                else
                    ctrl.Init(CardSpecialImprove_Ctrl.ButtonState.kLockSpec, weapon.m_weaponSpecialityList[i].m_spec,
                            CardSpecialImprove_Ctrl.SpecType.kWeapon, i, this, null, false, hasDivider);

                m_cardCtrl.m_weaponSpecDict.Add(i, ctrl);
            }
        }
        // The frame height is the row count times the grid cell height. Example: 3 rows with
        // cellHeight 80 give 240.
        m_cardCtrl.m_sprWeaponSpecFrame.SetDimensions(m_cardCtrl.m_sprWeaponSpecFrame.width, typeNum * (int)m_cardCtrl.m_gridWeaponSpec.cellHeight);
        m_cardCtrl.m_gridWeaponSpec.Reposition();
        m_cardCtrl.m_weaponDetailCtrl.m_weaponTable.Reposition();
    }

    public void AddModel()
    {
        // Any previous model under the role position is destroyed before a new one is created.
        foreach (Transform child in m_cardCtrl.m_rolePos)
        {
            UnityEngine.Object.Destroy(child.gameObject);
        }

        Card3D_Ctrl mCtrl = m_cardCtrl.m_cardLifeDescCtrl.model_ctrl;

        // With view animation data, the model is created with its animator and mount animator, and
        // the optional effect is attached at the model's origin. Without it, a plain model is
        // built. The assets come from AddModelSub.
        if (card.card_view_anim != null)
        {
            mCtrl.m_model = UnitModel.CreateModelWithAnimator(this, card.unit_model, card.weapon_model_perform, asset_3dview_dir + card.card_view_anim.animator, asset_3dview_dir + card.card_view_anim.mount_animator);
            if (mCtrl.m_model != null)
            {
                if (!string.IsNullOrEmpty(card.card_view_anim.effect))
                {
                    GameObject go = Instantiate_mainAsset(asset_3dview_dir + card.card_view_anim.effect) as GameObject;
                    if (go != null)
                    {
                        go.transform.parent = mCtrl.m_model.transform;
                        go.transform.localPosition = new Vector3(0, 0, 0);
                        go.transform.localRotation = new Quaternion(0, 0, 0, 0);
                    }
                }
            }
            
        }
        else
        {
            mCtrl.m_model = UnitModel.CreateModel(this, card.unit_model, card.weapon_model_perform);
        }

        // The stage is parented to the model before the model moves to layer 9, so
        // SetLayerRecursively also covers the stage. The model is then reset to the role
        // position's origin at unit scale.
        if (mCtrl.m_model != null)
        {
            if (card.card_view_stage != null)
            {
                GameObject go = Instantiate_mainAsset(asset_3dview_dir + card.card_view_stage.asset_name) as GameObject;
                if (go != null)
                {
                    go.transform.parent = mCtrl.m_model.transform;
                    go.transform.localPosition = new Vector3(0, 0, 0);
                    go.transform.localRotation = new Quaternion(0, 0, 0, 0);
                }
            }

            SetLayerRecursively(mCtrl.m_model, 9);
            mCtrl.m_model.transform.parent = m_cardCtrl.m_rolePos;
            mCtrl.m_model.transform.localPosition = new Vector3(0, 0, 0);
            mCtrl.m_model.transform.localRotation = new Quaternion(0, 0, 0, 0);
            mCtrl.m_model.transform.localScale = Vector3.one;

            // Init runs only when a model was actually created.
            mCtrl.Init();
        }
    }

    /// <summary>
    /// Change the width of all the elements of the obj
    /// </summary>
    /// <param name="obj">GameObject.Root node of the prefab</param>
    /// <param name="width">Int.Target width</param>
    private void setButtonWidth(GameObject obj, int width)
    {
        // Every child sprite gets the same width. Only the first BoxCollider found is resized,
        // keeping its height and depth.
        UISprite[] sprites = obj.GetComponentsInChildren<UISprite>();
        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i].width = width;
        }

        BoxCollider bc = obj.GetComponentInChildren<BoxCollider>();
        if (bc != null)
        {
            Vector3 size = bc.size;
            size.Set(width, bc.size.y, bc.size.z);
            bc.size = size;
        }
    }

    public void ShowMainView()
    {
        // Role cards get the tabbed role view. Enhancement, rank-up, partner-skill-food and shard
        // cards get the experience detail view; firearms get the weapon detail view; talent-point
        // cards get the experience view with only a description.
        if (card.template.type == Card.CardType.kCardTypeRole)
        {
            m_cardCtrl.m_showRoleCtrl.Init(card, LoadTexture(card.image));
            m_cardCtrl.m_objRoleView.SetActive(true);
            m_cardCtrl.m_objExpView.SetActive(false);

            // The three-tab layout is used only when strategies are available and
            // campaign_category template 7 exists; otherwise the two-tab layout is used.
            if (Global.character_.isStrategyAvailable() == true && Global.getTemplate("campaign_category", 7) != null)
            {
                m_cardCtrl.m_objThereToggle.SetActive(true);
                m_cardCtrl.m_objTwoToggle.SetActive(false);

                // The button width index is the number of visible tabs minus 2. Example: three
                // tabs plus the equip tab use toogleBtnLength[2], without equip [1]; in the
                // two-tab layout, with equip [1], without [0].
                m_cardCtrl.m_toggleFourEquipDetail.gameObject.SetActive(m_isShowEquipStatus);
                if (m_isShowEquipStatus)
                {
                    setButtonWidth(m_cardCtrl.m_toggleThereWeaponDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[2]);
                    setButtonWidth(m_cardCtrl.m_toggleThereRoleStrategyDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[2]);
                    setButtonWidth(m_cardCtrl.m_toggleThereRoleDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[2]);

                    // 当显示真正装备的时候，那么还是需要重新设置位置
                    setButtonWidth(m_cardCtrl.m_toggleFourEquipDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[2]);
                    if (m_cardCtrl.m_tourToggleGrid != null)
                    {
                        m_cardCtrl.m_tourToggleGrid.cellWidth = (int)m_cardCtrl.toogleBtnLength[2];
                    }
                }
                else
                {
                    setButtonWidth(m_cardCtrl.m_toggleThereWeaponDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[1]);
                    setButtonWidth(m_cardCtrl.m_toggleThereRoleStrategyDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[1]);
                    setButtonWidth(m_cardCtrl.m_toggleThereRoleDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[1]);

                    // 当显示骗装备的时候，那么就是显示正常的按钮的位置
                    if (m_cardCtrl.m_tourToggleGrid != null)
                    {
                        m_cardCtrl.m_tourToggleGrid.cellWidth = (int)m_cardCtrl.toogleBtnLength[1];
                    }
                }
                if (m_cardCtrl.m_tourToggleGrid != null)
                    m_cardCtrl.m_tourToggleGrid.Reposition();
            }
            else
            {
                m_cardCtrl.m_objThereToggle.SetActive(false);
                m_cardCtrl.m_objTwoToggle.SetActive(true);

                m_cardCtrl.m_toggleThreeEquipDetail.gameObject.SetActive(m_isShowEquipStatus);
                if (m_isShowEquipStatus)
                {
                    setButtonWidth(m_cardCtrl.m_toggleTwoWeaponDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[1]);
                    setButtonWidth(m_cardCtrl.m_toggleTwoRoleDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[1]);
                    setButtonWidth(m_cardCtrl.m_toggleThreeEquipDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[1]);
                    m_cardCtrl.m_threeToggleGrid.cellWidth = (int)m_cardCtrl.toogleBtnLength[1];
                }
                else
                {
                    setButtonWidth(m_cardCtrl.m_toggleTwoWeaponDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[0]);
                    setButtonWidth(m_cardCtrl.m_toggleTwoRoleDetail.gameObject, (int)m_cardCtrl.toogleBtnLength[0]);
                    m_cardCtrl.m_threeToggleGrid.cellWidth = (int)m_cardCtrl.toogleBtnLength[0];
                }
                m_cardCtrl.m_threeToggleGrid.Reposition();
            }

            // Each open starts on the role detail tab: the weapon, strategy and equip views and
            // their toggles are switched off, and the role detail toggles in both layouts are
            // switched on.
            m_cardCtrl.isWeaponDetailView = false;
            m_cardCtrl.m_weaponDetailCtrl.gameObject.SetActive(false);
            m_cardCtrl.m_toggleTwoWeaponDetail.value = false;
            m_cardCtrl.m_toggleThereWeaponDetail.value = false;

            m_cardCtrl.isStrategyDetailView = false;
            m_cardCtrl.m_cardRoleStrategyDetailsCtrl.gameObject.SetActive(false);
            m_cardCtrl.m_toggleThereRoleStrategyDetail.value = false;

            m_cardCtrl.isEquipDetailView = false;
            m_cardCtrl.m_cardEquipDetailCtrl.gameObject.SetActive(false);
            m_cardCtrl.m_toggleThreeEquipDetail.value = false;
            m_cardCtrl.m_toggleFourEquipDetail.value = false;

            m_cardCtrl.isRoleDetailView = true;
            m_cardCtrl.m_cardRoleDetailsCtrl.gameObject.SetActive(true);
            m_cardCtrl.m_toggleTwoRoleDetail.value = true;
            m_cardCtrl.m_toggleThereRoleDetail.value = true;

            if (m_cardCtrl.m_buttonSwitch2d != null)
            {
                m_cardCtrl.m_buttonSwitch2d.SetActive(true);
            }
            
            m_cardCtrl.m_objOddsCard.SetActive(true);
        }
		else if (card.template.type == Card.CardType.kCardTypeIntensify
			|| card.template.type == Card.CardType.kCardTypeRankUp
                    || card.template.type == Card.CardType.kCardTypePartnerSkillFood
                    || card.template.type == Card.CardType.kCardTypeShard)
		{
				// Non-role cards hide the role view and the 2D switch and odds buttons.
				m_cardCtrl.m_showRoleCtrl.Init(card, LoadTexture(card.image));
				m_cardCtrl.m_objRoleView.SetActive(false);
				m_cardCtrl.m_objExpView.SetActive(true);
				m_cardCtrl.m_objExpCardDetail.SetActive(true);
				m_cardCtrl.m_objWeaponCardDetail.SetActive(false);

				// update desc via exp template
				m_cardCtrl.m_lbExpDesc.text = card.template.desc;

				m_cardCtrl.m_lbExpOrWeaponEnchatName.text = card.template.name;

				string star_str = string.Empty;
				// The star label repeats "star" once per template star. Example: 3 stars give
				// "starstarstar".
				for (int i = 0; i < card.template.star; i++)
				{
					star_str += "star";
				}
				m_cardCtrl.m_lbExpOrWeaponEnchatStar.text = star_str;

				if (m_cardCtrl.m_buttonSwitch2d != null)
				{
					m_cardCtrl.m_buttonSwitch2d.SetActive(false);
				}
				m_cardCtrl.m_objOddsCard.SetActive(false);
		}
        else if (card.template.type == Card.CardType.kCardTypeFireArms)
        {
            m_cardCtrl.m_showRoleCtrl.Init(card, LoadTexture(card.image));
            m_cardCtrl.m_objRoleView.SetActive(false);
            m_cardCtrl.m_objExpView.SetActive(true);
            m_cardCtrl.m_objExpCardDetail.SetActive(false);
            m_cardCtrl.m_objWeaponCardDetail.SetActive(true);

            // Firearm cards show their weapon detail with slot 0.
            m_cardCtrl.m_weaponExampleDetailCtrl.InitImprove(card, 0);
            if (m_cardCtrl.m_lbWeaponCardDesc != null)
                    {
                // Add the card desc to the view
                m_cardCtrl.m_lbWeaponCardDesc.text = card.weapon.template.desc.ToString();
                    }
            if (m_cardCtrl.m_buttonSwitch2d != null)
        {
                m_cardCtrl.m_buttonSwitch2d.SetActive(false);
            }
                m_cardCtrl.m_objOddsCard.SetActive(false);
	}
	else if (card.template.type == Card.CardType.kCardTypeTalentPoint)
	{
		// tanlent point
		m_cardCtrl.m_showRoleCtrl.Init(card, LoadTexture(card.image));
		// Talent-point cards show only the template description in the experience view.
		m_cardCtrl.m_objRoleView.SetActive(false);
		m_cardCtrl.m_objExpView.SetActive(true);
		m_cardCtrl.m_objExpCardDetail.SetActive(true);
		m_cardCtrl.m_objWeaponCardDetail.SetActive(false);

		m_cardCtrl.m_lbExpDesc.text = card.template.desc.ToString();
		if (m_cardCtrl.m_buttonSwitch2d != null)
		{
			m_cardCtrl.m_buttonSwitch2d.SetActive(false);
		}
		m_cardCtrl.m_objOddsCard.SetActive(false);
	}
    }

    // 觉醒卡牌
    public void Intensify()
    {
        // The child enhancement screens share one pattern: keep textures, hide this screen, mark
        // the child as a child view, then load it with the current card.
        this.m_isNeedDestroyTex = false;
        Hide();
		GetComponent<IntensifyUI>().m_isChildView = true;
		GetComponent<IntensifyUI>().MyLoading(card);
    }

    //- rankUp
    public void RankUp()
    {
        this.m_isNeedDestroyTex = false;
        Hide();
		GetComponent<RankUpUI>().m_isChildView = true;
		GetComponent<RankUpUI>().MyLoading(card);                    
    }

    public void Weapon_Advanced()
    {
        this.m_isNeedDestroyTex = false;
        Hide();
		GetComponent<WeaponAdvancedUI>().m_isChildView = true;
		GetComponent<WeaponAdvancedUI>().MyLoading(card);                    
    }

    //- weapon compound
    public void Weapon_Intensify()
    {
        this.m_isNeedDestroyTex = false;
        Hide();
		GetComponent<IntensifyWeaponUI>().m_isChildView = true;
		GetComponent<IntensifyWeaponUI>().MyLoading(card);                    
    }

    public void RoleStarUp()
    {
        this.m_isNeedDestroyTex = false;
        Hide();
        GetComponent<StarUpUI>().m_isChildView = true;
        GetComponent<StarUpUI>().MyLoading(card);
    }

    public void AwakenCard()
    {
        this.m_isNeedDestroyTex = false;
        Hide();
        GetComponent<AwakenUI>().m_isChildView = true;
        GetComponent<AwakenUI>().MyLoading(card);
    }

    public void FashionShop()
    {
        this.m_isNeedDestroyTex = false;
        // Leaving for the fashion shop sets fix_fashion so the next Visible rebuilds the card, and
        // the card is also rebuilt now.
        this.fix_fashion = true;
        Hide();
        card.remake();
        UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kFashion,0);
    }

    /// <summary>
    /// Change the card lock state
    /// </summary>
    public void ChangeLockState(bool isLock)
    {
        // Sends the lock request. With no card, the id stays unset and only a log line is written
        // before sending.
        CSSetLock_0x211 pkt = new CSSetLock_0x211();
        pkt.is_lock = isLock;
        if (card != null)
            pkt.idcard = card.id;
        else
            Logger.Log("card id null ");
        Global.m_client.Send<CSSetLock_0x211>((ushort)0x211, pkt, sc_setLock_0x211);
    }
    public void sc_setLock_0x211(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCSetLock_0x211;

        // Process the result code
        if (pkt.result == 1)
        {
            //Update the lock UI
            SetIsLockButton();
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }

    /// <summary>
    /// Realize the delegate to return the lock UI
    /// </summary>
    /// <param name="func">Func.</param>
    public static void SetSelectReturnDelegate(VoidDelegateFunc func)
    {
        // Replaces the single static delegate that every later Return invokes.
        delegateCardReturn = func;
    }

    public void CalculateRoleSpecFullDrag()
    {
        // Sums the heights of the spec table's child widgets. The drag area and the box collider
        // use that total at width 460, with the collider centered at minus half the total so it
        // spans downward from the origin. Example: 300 gives center y −150 and size 460 x 300.
        List<Transform> transList =  m_cardCtrl.m_roleSpecTable.GetChildList();
        int allHeight = 0;
        if (transList.Count != 0)
        {
            for (int i = 0; i < transList.Count; i++)
            {
                Transform trans = transList[i];
                UIWidget item = trans.gameObject.GetComponent <UIWidget>();
                if (item != null)
                {
                    allHeight += item.height;
                }
            }
        }
        m_cardCtrl.m_roleDetailsFullDrag.SetDimensions(460, allHeight);
        m_cardCtrl.m_roleDetailsBC.center = new Vector3(0, -(allHeight / 2), 0);
        m_cardCtrl.m_roleDetailsBC.size = new Vector3(460, allHeight, 0);
    }

    protected override void AssetAllLoaded()
    {
        if (m_loadingSubType == LoadingSubType.kOther)
        {
            // Sub-load completion. Fashion assets open the fashion view. Model assets build the
            // model for role cards and show the model view. A used fashion reloads the card image
            // and any pooled role-select entry with the same template. A voice plays the stored
            // file.
            if (m_bAddFashion)   // 用于设置是否是时装UI
            {
                m_bAddFashion = false;
                m_cardCtrl.m_cardLifeDescCtrl.VisibleFashion();
            }
            else if (isAddSubFinish)// 设置真正的模型细节提示
            {
                if (card.template.type == Card.CardType.kCardTypeRole)
                {
                    this.AddModel();                // 设置显示模型
                }
                m_cardCtrl.m_cardLifeDescCtrl.VisibleModel();

                isAddSubFinish = false;
            }
            else if (m_bUseFashion)
            {
                m_bUseFashion = false;
                m_cardCtrl.m_showRoleCtrl.SetTexture(LoadTexture(card.image));

                // Every pooled role-select panel showing this card template gets its icon texture
                // reloaded, so the new fashion shows there too.
                foreach (RoleSelectPlane_ctrl ctrl in RoleSelectPool.Instance.dictObjPool.Values)
                {
                    if (ctrl.card.idcard_template == card.idcard_template)
                    {
                        ctrl.m_roleTex.mainTexture = LoadTexture(ctrl.card.icon);
                    }
                }
            }
            else if (m_bAddVoice)
            {
                SoundEffectHandler.Instance.PlayVoice(m_strVoiceFile);
                m_bAddVoice = false;
            }
        }
        else if (m_loadingSubType == LoadingSubType.kGem)
        {            
        }
        else if (m_loadingSubType == LoadingSubType.kHonor)
        {
            // Honor sub-load. The equip panel first initializes the card's honors. Buddy views
            // then remove every honor cell, while the player's own cards get the full honor grid.
            m_cardCtrl.m_cardEquipDetailCtrl.InitHonor(card);
            if (m_isBuddy || (this.buddy != null))
            {
                // acutally it is buddy which need not add honor to grid but destroy and clear dict
                foreach (HonorBase_Ctrl cell in m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase.Values)
                {
                    GameObject.DestroyImmediate(cell.gameObject);
                }
                m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase.Clear();
            }
            else
            {
                AddHonorToGrid();
            }
        }
    }

    public void AddHonorToGrid()
    {
        // AddHonorToGrid clean dic
        foreach (HonorBase_Ctrl cell in m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase.Values)
        {
            // Existing honor cells are destroyed immediately before the grid is rebuilt.
            GameObject.DestroyImmediate(cell.gameObject);
        }
        m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase.Clear();

        bool bHave = false;
        foreach (HonorCrown hc in Global.character_.honor_crowns.Values)
        {
            // don't add self
            if (hc.card_id != card.id)
            {
                // Every honor crown except one held by this card gets a cell keyed by its id. A
                // crown held by another card also shows that card's icon.
                GameObject ms_GameObject = NGUIAddChild(m_cardCtrl.m_cardEquipDetailCtrl.m_grid.gameObject, BaseAsset.LoadAsset(basebundle, "crownglory") as GameObject);      // m_grid
                HonorBase_Ctrl ctrl = ms_GameObject.GetComponent<HonorBase_Ctrl>();
                m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase[hc.id] = ctrl;

                Texture honorTex = LoadTexture("icon/face/" + hc.template.icon);
                Texture hostTex = null;
                if (hc.card_id != 0)
                {
                    Card host = Global.character_.cards[hc.card_id];
                    hostTex = LoadTexture(host.icon);
                }
                bHave = true;

                ctrl.Init(honorTex, hc, hostTex, m_cardCtrl.m_cardEquipDetailCtrl.OnClickHonorBase);
            }
        }

        m_cardCtrl.m_cardEquipDetailCtrl.m_grid.Reposition();
        // The "no honor" object and the scroll view are toggled opposite each other, based on
        // whether any cell was added.
        m_cardCtrl.m_cardEquipDetailCtrl.m_objNotHaveHonor.SetActive(!bHave);
        m_cardCtrl.m_cardEquipDetailCtrl.m_scrollView.gameObject.SetActive(bHave);
    }

    /// <summary>
    /// Change the card looks
    /// </summary>
    /// <param name="idcard_fashion">Idcard_fashion.</param>
    public void SwitchFashion(uint idcard_fashion)
    {
        // Both voice lists are rebuilt for the chosen fashion with 0 as the last argument, then
        // the life-description panel switches its display.
        voiceList.Clear();
        voiceList = Card.getVoiceListAll(card.idcard_template, voiceList, idcard_fashion, 0);

        voiceListJP.Clear();
        voiceListJP = Card.getVoiceListAll(card.idcard_template, voiceListJP, idcard_fashion, 0);

        m_cardCtrl.m_cardLifeDescCtrl.SwitchFashion(idcard_fashion);
    }

    public void UseFashion()
    {
        // The fashion specs are rebuilt and the fashion applied first. The card image and icon are
        // then sub-loaded, and completion through m_bUseFashion refreshes the textures.
        SetFashionSpecs();
        m_cardCtrl.m_cardLifeDescCtrl.UseFashion();
        m_bUseFashion = true;
        AddAssetSubWithRemove(card.image);
        AddAssetSub(card.icon);
        m_loadingSubType = LoadingSubType.kOther;
        StartLoadingSub();
    }


    public void AddModelSub()
    {
        // Only role cards have a 3D model; other types return without starting a load.
        if (card.template.type != Card.CardType.kCardTypeRole)
        {
            return;
        }

        // 武器素体
        Database.UnitModel.collectSoldierAsset(card.unit_model.template.id, ret_list);
        // 士兵素体上的武器
        Database.UnitModel.collectWeaponAsset(card.weapon_model_perform, ret_list);
        // 绑在接点的特效
        if (card.card_view_anim != null)
        {
            if (!string.IsNullOrEmpty(card.card_view_anim.animator))
            {
                ret_list.Add(asset_3dview_dir + card.card_view_anim.animator);
            }
            if (!string.IsNullOrEmpty(card.card_view_anim.effect))
            {
                ret_list.Add(asset_3dview_dir + card.card_view_anim.effect);
            }
            if (!string.IsNullOrEmpty(card.card_view_anim.mount_animator))
            {
                ret_list.Add(asset_3dview_dir + card.card_view_anim.mount_animator);
            }
        }
        else
        {
            // 武器绑在士兵身上的动画
            Database.UnitModel.collectWeaponAndAnimatorAsset(card.weapon_model_perform, ret_list);
        }
        // 场景
        if (card.card_view_stage != null)
        {
            if (!string.IsNullOrEmpty(card.card_view_stage.asset_name))
            {
                ret_list.Add(asset_3dview_dir + card.card_view_stage.asset_name);
            }
        }
            
        // Every path gathered in ret_list is queued. The completion flag and the kOther sub-type
        // then make AssetAllLoaded call AddModel.
        for (int i = 0; i < ret_list.Count; i++)
        {
            AddAssetSubWithRemove(ret_list[i]);
        }

        isAddSubFinish = true;
        m_isNeedDestroyTex = false;

        m_loadingSubType = LoadingSubType.kOther;
        StartLoadingSub();
    }

    /// <summary>
    /// Load the subasset via fashion template
    /// </summary>
    public void AddFashionSub()
    {
        // Every fashion of the life-description panel contributes its model portrait and the icons
        // of its own and use specialities. An id of 0 or a missing template is skipped.
        foreach (CardFashion fashion in m_cardCtrl.m_cardLifeDescCtrl.card_fashions.Values)
        {
            // Porrait
            UnitModel model = Global.getUnitModel(fashion.template.model);
            AddAssetSubWithRemove(model.portrait);

			// spec_own
			if (fashion.template.spec_own != 0)
			{
				_speciality _spec = Global.getTemplate("speciality", fashion.template.spec_own) as _speciality;
				if (_spec != null)
				{
					AddAssetSubWithRemove(card.str_special_icon + _spec.tex_icon);
				}
			}

			// spec_use
			if (fashion.template.spec_use != 0)
			{
				_speciality _spec = Global.getTemplate("speciality", fashion.template.spec_use) as _speciality;
				if (_spec != null)
				{
					AddAssetSubWithRemove(card.str_special_icon + _spec.tex_icon);
				}
			}
		}

        m_bAddFashion = true;
        m_loadingSubType = LoadingSubType.kOther;
        StartLoadingSub();
    }

    /// <summary>
    /// Play the card voice
    /// </summary>
    /// <param name="voice_file">audio resource.</param>
    public void AddVoiceSub(string voice_file)
    {
        // The file name is kept so that AssetAllLoaded can play it once the sub-load ends.
        m_strVoiceFile = voice_file;
        AddAssetSubWithRemove(voice_file);

        m_bAddVoice = true;
        m_loadingSubType = LoadingSubType.kOther;
        StartLoadingSub();
    }

    // Add honor sub asset
    public void AddHonorSub()
    {
        // The sub-type is set first so completion goes to the honor branch. Buddies load only
        // their single honor crown and its spec icons; own cards load every crown, its spec icons
        // and its holder card's icon.
        m_loadingSubType = LoadingSubType.kHonor;
        if (m_isBuddy || (this.buddy != null))
        {
            if (card.buddy_honor_id != 0)
            {
                _honor_crown_template _hc = Global.getTemplate("honor_crown_template", card.buddy_honor_id) as _honor_crown_template;
                AddAssetSubWithRemove("icon/face/" + _hc.icon);
                HonorCrown hc = new HonorCrown(_hc.id, card.buddy_honor_level, card.buddy_duel_rank);
                for (int i = 0; i < hc.honor_type_list.Count; i++)
                {
                    if (hc.honor_type_list[i].spec_id != 0)
                    {
                        _speciality _sp = Global.getTemplate("speciality", hc.honor_type_list[i].spec_id) as _speciality;
                        AddAssetSubWithRemove("icon/skill/" + _sp.tex_icon);
                    }
                }
            }
        }
        else
        {
            foreach (HonorCrown hc in Global.character_.honor_crowns.Values)
            {
                AddAssetSubWithRemove("icon/face/" + hc.template.icon);
                for (int i = 0; i < hc.honor_type_list.Count; i++)
                {
                    if (hc.honor_type_list[i].spec_id != 0)
                    {
                        _speciality _sp = Global.getTemplate("speciality", hc.honor_type_list[i].spec_id) as _speciality;
                        AddAssetSubWithRemove("icon/skill/" + _sp.tex_icon);
                    }
                }
                if (hc.card_id != 0)
                {
                    Card host = Global.character_.cards[hc.card_id];
                    AddAssetSubWithRemove(host.icon);
                }
            }
        }
        StartLoadingSub();
    }

    public override void Hide()
    {
        // 隐藏的时候，将所需要隐藏的View都隐藏起来
        m_cardCtrl.HideFromUI();

        // The controller's views are hidden before the base Hide. Textures are released only when
        // no navigation cleared m_isNeedDestroyTex.
        base.Hide();

        // 点击返回按钮的时候，不需要调用这个关闭
        if (m_isNeedDestroyTex == true)
        {
            // The top card is popped. If another card remains, it becomes current and its
            // resources are also cleared. Example: stack [A, B] leaves card = A.
            if (cards.Count > 0)
            {
                cards.RemoveAt(cards.Count - 1);
                if (cards.Count > 0)
                {
                    card = cards[cards.Count - 1];
                    ClearCardResource();
                }
            }

            // Resources are always released here when the flag is set, even with an empty stack.
            ClearCardResource();
        }

        m_cardCtrl.deleteAllSpecObj();
        m_cardCtrl.closeStrategyDetail();
        m_cardCtrl.CloseAttributeDetail();
        m_cardCtrl.m_cardEquipDetailCtrl.closeAllSubView();

        // Removes the cost-update handler that SetCardData installed, so updates do not reach a
        // hidden screen.
        Global.m_client.handler_set((int)0x719, null);
    }





    // - desity - strategy
    public void cs_card_strategy_unlock_0x704(uint cardid, uint slotid)
    {
        // Ignored while another guarded request is pending. The slot id is also passed as the
        // callback argument.
        if (sended == false)
        {
            sended = true;

            CSCardStrategyUnlock_0x704 pkt = new CSCardStrategyUnlock_0x704();
            pkt.slotid = slotid;
            pkt.cardid = cardid;

            Global.m_client.Send<CSCardStrategyUnlock_0x704>((ushort)0x704, pkt, sc_strategy_unlock_0x704, pkt.slotid);
        }
    }

    public void sc_strategy_unlock_0x704(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCCardStrategyUnlock_0x704;

        if (pkt.result == 1)
        {
            m_cardCtrl.closeStrategyDetail();
            m_cardCtrl.m_cardRoleStrategyDetailsCtrl.init(card);
            // On success the strategy list is rebuilt, then the unlocked strategy is found through
            // the returned slot id and its unlock animation plays with the icon from
            // "icon/strategy/". Result 12 shows text 803.
            uint strategyid = card.m_strategyDataDic[pkt.strategy.idslot].m_strategy.id;
            if (m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyDic.ContainsKey(strategyid))
            {
                m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_strategyDic[strategyid].onUnlock();
                _strategy_template strategy_template = Global.getTemplate("strategy_template", strategyid) as _strategy_template;
                string tex_assets_uri = "icon/strategy/";                
                m_cardCtrl.m_cardRoleStrategyDetailsCtrl.m_texAnimStrategyIcon.mainTexture = LoadTexture(tex_assets_uri + strategy_template.icon);
                m_cardCtrl.m_cardRoleStrategyDetailsCtrl.playCardStrategyUnlockAnim();
            }
        }
        else if (pkt.result == 12)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(803));
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }





    //- weapon slot


    // （未）解锁 武器栏
    public void unlockCardWeaponSlot()
    {
        // The unlock template is looked up by the number of owned slots. The cost message joins
        // each resource's count and name with separator text 1376 and names slot count + 1.
        _weapon_slot_template weapon_slot_template = Global.getTemplate("weapon_slot_template", (uint)card.m_weaponSlots.Count) as _weapon_slot_template;
        if (weapon_slot_template != null)
        {
            string resource_str = string.Empty;
            for (int i = 0; i < weapon_slot_template.m_weapon_slot_unlock_resources.Count; i++)
            {
                if (i != 0)
                {
                    resource_str += Global.getText(1376);
                }
                Treasure treasure = new Treasure((byte)weapon_slot_template.m_weapon_slot_unlock_resources[i].treasure_type,
                    weapon_slot_template.m_weapon_slot_unlock_resources[i].param0,
                        weapon_slot_template.m_weapon_slot_unlock_resources[i].param1);
                resource_str += Global.formatText(884, treasure.m_count, treasure.m_name);
            }
            string content = Global.formatText(1375, resource_str, card.m_weaponSlots.Count + 1);
            // Only a confirmed choice in the message box goes on to send the unlock request.
            GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, content, unlockCardWeaponSlotOK);
        }
    }

    public void unlockCardWeaponSlotOK(bool bOk, System.Object arg)
    {
        if (bOk)
        {
            cs_card_weapon_slot_unlock_0x717();
        }
    }

    public void cs_card_weapon_slot_unlock_0x717()
    {
        if (sended == false)
        {
            // Sends the weapon slot unlock for the current card, guarded by the shared sended
            // flag.
            sended = true;

            CSCardWeaponSlotUnlock_0x717 pkt = new CSCardWeaponSlotUnlock_0x717();
            pkt.cardid = card.id;

            Global.m_client.Send<CSCardWeaponSlotUnlock_0x717>((ushort)0x717, pkt, sc_card_weapon_slot_unlock_0x717);
        }
    }

    public void sc_card_weapon_slot_unlock_0x717(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCCardWeaponSlotUnlock_0x717;

        if (pkt.result == 1)
        {
            // On success the weapon view shows the new slot, and its control is reinitialized with
            // the weapon texture if the card already has the slot. Results 15 and 4 show their own
            // texts.
            m_cardCtrl.m_weaponDetailCtrl.InitImprove(card, pkt.card_weapon_slot.idweapon_slot_template);
            if (m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl.ContainsKey(pkt.card_weapon_slot.idweapon_slot_template))
            {
                m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl[pkt.card_weapon_slot.idweapon_slot_template].init(card, pkt.card_weapon_slot.idweapon_slot_template);
                if (card.m_weaponSlots.ContainsKey(pkt.card_weapon_slot.idweapon_slot_template))
                {
                    m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl[pkt.card_weapon_slot.idweapon_slot_template].setWeaponTexture(LoadTexture(card.m_weaponSlots[pkt.card_weapon_slot.idweapon_slot_template].m_weapon.icon));
                }
            }
        }
        else if (pkt.result == 15)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(707));
        }
        else if (pkt.result == 4)
        {
            GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708));
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }


    /// <summary>
    /// 选择并装备武器
    /// </summary>
    /// <param name="cardid">所选卡牌的id.</param>
    /// <param name="weaponSlotid">武器栏的id.</param>
    public void cs_card_weapon_slot_equip_0x718(uint cardid, uint weaponSlotid)
    {
        if (sended == false)
        {
            // The card id and slot id come from the weapon detail view's equip callback.
            sended = true;

            CSCardWeaponSlotEquip_0x718 pkt = new CSCardWeaponSlotEquip_0x718();
            pkt.cardid = cardid;
            pkt.weapon_slot_id = weaponSlotid;
            Global.m_client.Send<CSCardWeaponSlotEquip_0x718>((ushort)0x718, pkt, sc_card_weapon_slot_equip_0x718);
        }
    }

    public void sc_card_weapon_slot_equip_0x718(object pktObj, object arg)
    {
        sended = false;
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCCardWeaponSlotEquip_0x718;

        if (pkt.result == 1)
        {
            // On success every other slot is marked as a sub slot and the equipped one as main.
            foreach (CardWeaponSlotImprove_Ctrl ctrl in m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl.Values)
            {
                if (ctrl.m_slotid != pkt.weapon_slot_id)
                {
                    ctrl.onSetSub();
                }
            }
            m_cardCtrl.m_weaponDetailCtrl.m_dicWeaponSlotImproveCtrl[pkt.weapon_slot_id].onSetMain();
            m_cardCtrl.m_weaponDetailCtrl.onSetMain();
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }


    public void EquipHonor()
    {
        // Both paths confirm before equipping. Message 1504 is used when the honor is free;
        // otherwise message 1506 names the card that currently holds it.
        if (m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.card_id == 0)
        {
            // 穿到没有卡牌
            GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1504, m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.template.name), trueEquipHonor);
        }
        else
        {
            Card host = Global.character_.cards[m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.card_id];
            // 替换
            GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1506, host.template.name, m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.template.name, card.template.name), trueEquipHonor);
        }
    }

    public void trueEquipHonor(bool bOk, System.Object arg)
    {
        if (!bOk)
        {
            return;
        }

        // Equip and take-off send the same packet type and differ only in is_equip; both use the
        // honor currently selected in the equip panel.
        CSCardEquipHonor_0x240 pkt = new CSCardEquipHonor_0x240();
        pkt.card_id = card.id;
        pkt.honor_id = m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.id;
        pkt.is_equip = true;
        Global.m_client.Send<CSCardEquipHonor_0x240>((ushort)0x240, pkt, sc_card_equip_honor_0x240);
    }


    public void trueTakeOffHonor(bool bOk, System.Object arg)
    {
        if (!bOk)
        {
            return;
        }

        CSCardEquipHonor_0x240 pkt = new CSCardEquipHonor_0x240();
        pkt.card_id = card.id;
        pkt.honor_id = m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.id;
        pkt.is_equip = false;
        Global.m_client.Send<CSCardEquipHonor_0x240>((ushort)0x240, pkt, sc_card_equip_honor_0x240);
    }


    // 脱掉装备
    public void TakeOffHonor()
    {
        // Asks for confirmation before taking off the selected honor.
        GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1505, m_cardCtrl.m_cardEquipDetailCtrl.curSelectedHonor.template.name), trueTakeOffHonor);
    }

    public void sc_card_equip_honor_0x240(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCCardEquipHonor_0x240;

        if (pkt.result == 1)
        {
            // 是装备的话隐藏装备按钮，显示脱掉按钮
            if (pkt.is_equip)
            {
                // The equip and take-off buttons swap according to the returned is_equip.
                m_cardCtrl.m_cardEquipDetailCtrl.m_objEquip.SetActive(false);
                m_cardCtrl.m_cardEquipDetailCtrl.m_objTakeOff.SetActive(true);
            }
            else  // 脱掉的话显示装备按钮，隐藏脱掉荣耀
            {
                m_cardCtrl.m_cardEquipDetailCtrl.m_objEquip.SetActive(true);
                m_cardCtrl.m_cardEquipDetailCtrl.m_objTakeOff.SetActive(false);
            }

            // 不管任何操作都刷新下卡牌
            card = Global.character_.cards[pkt.card_id];
            // The card is reloaded from the character data. The tooltip closes and the score
            // updates, then AssetAllLoaded runs again with the current sub-type to refresh the
            // honor view.
            m_cardCtrl.m_cardEquipDetailCtrl.CloseTooltip();  // 刷新之前关闭荣耀详细菜单
            m_cardCtrl.m_cardRoleDetailsCtrl.m_lbTotalScore.text = card.battle_score.ToString();
            AssetAllLoaded();// 刷新显示界面
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }

    public void StartIntensify()
    {
        CSHonorAdvanced_0x241 pkt = new CSHonorAdvanced_0x241();
        pkt.honor_id = m_cardCtrl.m_cardEquipDetailCtrl.m_tooltipHonor.m_honor.id;
        // Sends the honor id and the honor's current price.
        pkt.honor_stive = m_cardCtrl.m_cardEquipDetailCtrl.m_tooltipHonor.m_honor.honor_price.price;
        Global.m_client.Send<CSHonorAdvanced_0x241>((ushort)0x241, pkt, sc_honor_advanced_0x241);
    }

    public void sc_honor_advanced_0x241(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCHonorAdvanced_0x241;

        if (pkt.result == 1)
        {
            HonorCrown hc = Global.character_.honor_crowns[pkt.honor_id];
            // The level passed as the second crown is clamped to the type-list count. Example:
            // hc.level 4 with 5 types gives 5 (5 + 1 > 5), and hc.level 2 gives 3.
            uint level = hc.level + 1;
            if (level + 1 > hc.honor_type_list.Count)
            {
                level = (uint)hc.honor_type_list.Count;
            }
            HonorCrown old = new HonorCrown(hc.honor_crown_id, level);
            m_cardCtrl.m_cardEquipDetailCtrl.m_honorIntensifyCtrl.Init(this, hc, old);
            m_cardCtrl.m_cardEquipDetailCtrl.m_honorIntensifyCtrl.showIntensifyAnim();
            // refresh except the glory tooltip
            m_cardCtrl.m_cardEquipDetailCtrl.m_tooltipHonor.Init(hc, this);
            m_cardCtrl.m_cardEquipDetailCtrl.m_tooltipHonor.gameObject.SetActive(false);

            // refresh glory card
            if (m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase.ContainsKey(hc.id))
            {
                m_cardCtrl.m_cardEquipDetailCtrl.m_dictHonorBase[hc.id].UpdateMyself(hc);
            }
            else
            {
                m_cardCtrl.m_cardEquipDetailCtrl.m_honorBaseCtrl.UpdateMyself(hc);
            }

            // refresh battle soce
            Card host = Global.character_.cards[card.id];
            m_cardCtrl.m_cardRoleDetailsCtrl.m_lbTotalScore.text = host.battle_score.ToString();
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }

    public void SureGemPlane(int takeOffPrice)
    {
        CSCardEquipGem_0x23E pkt = new CSCardEquipGem_0x23E();
        pkt.is_equip = true;
        Gem gem = m_cardCtrl.m_cardEquipDetailCtrl.curGemCtrl.m_gem;
        // The take-off price given by the caller is sent as the money field of an equip request.
        pkt.money = (uint)takeOffPrice;
        pkt.card_id = card.id;
        pkt.gem_id = gem.id;
        Global.m_client.Send<CSCardEquipGem_0x23E>((ushort)0x23E, pkt, sc_card_equip_gem_0x23E);
    }

    public void sc_card_equip_gem_0x23E(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCCardEquipGem_0x23E;
        if (pkt.result == 1)
        {
            Gem gem = Global.character_.gems[pkt.gem_id];
            if (pkt.is_equip)
            {
                // Gem controls are indexed by gem type minus one. Example: a type-2 gem uses
                // m_gemBaseCtrls[1]. Removal also closes the detail plane and clears the
                // combination state.
                m_cardCtrl.m_cardEquipDetailCtrl.m_gemBaseCtrls[gem.template.type - 1].Init(gem);
            }
            else
            {
                m_cardCtrl.m_cardEquipDetailCtrl.m_gemBaseCtrls[gem.template.type - 1].Init(null);
                m_cardCtrl.m_cardEquipDetailCtrl.CloseGemDetailPlane();
                m_cardCtrl.m_cardEquipDetailCtrl.setCombination(false);
            }
            m_cardCtrl.m_cardEquipDetailCtrl.haveRedPoint(gem.template.type - 1);

            m_cardCtrl.m_cardEquipDetailCtrl.CloseSelectGemPlane();
            // refresh card tab
            if (gem.card_id != 0)
            {
                // The equip panel is reinitialized with the gem's host card whenever the gem is
                // still on a card.
                Card host = Global.character_.cards[gem.card_id];
                m_cardCtrl.m_cardEquipDetailCtrl.Init(this, host);
            }

            // refresh battle soce
            Card card_view = Global.character_.cards[card.id];
            m_cardCtrl.m_cardRoleDetailsCtrl.m_lbTotalScore.text = card_view.battle_score.ToString();

            //update equipped gem state after change 
            GemBase_Ctrl.SetDel(m_cardCtrl.m_cardEquipDetailCtrl.gemBaseOnlick);
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }

    public void GemAdvanced(bool bOk, System.Object obj)
    {
        if (!bOk)
        {
            return;
        }

        CSGemAdvanced_0x23F pkt = new CSGemAdvanced_0x23F();
        // food
        pkt.gem_id = m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.m_beforeGem.m_gem.id;
        for (int i = 0; i < m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.m_gemFoodList.Count; i++)
        {
            pkt.gem_food_id.Add(m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.m_gemFoodList[i].m_gem.id);
        }

        // The cost is parsed from the money label text, so the label must hold a plain integer.
        int cost = int.Parse(m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.m_lbNeedMoney.text);
        pkt.money = (uint)cost;
        Global.m_client.Send<CSGemAdvanced_0x23F>((ushort)0x23F, pkt, sc_gemadvanced_0x23F);
    }

    public void sc_gemadvanced_0x23F(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCGemAdvanced_0x23F;
        if (pkt.result == 1)
        {
            // 升级成功
            m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemAdvancedCtrl.advancedFinish(pkt);

            // 刷新手上card
            Gem gem = Global.character_.gems[pkt.id];
            // The base control updated is the one for the current advanced gem's type minus one,
            // and the panel then reloads with the gem's host card.
            m_cardCtrl.m_cardEquipDetailCtrl.m_gemBaseCtrls[m_cardCtrl.m_cardEquipDetailCtrl.curAdvancedGemCtrl.m_gem.template.type - 1].Init(gem);

            // 刷新界面card
            Card host = Global.character_.cards[gem.card_id];
            m_cardCtrl.m_cardEquipDetailCtrl.Init(this, host);

            // 刷新战斗力
            m_cardCtrl.m_cardRoleDetailsCtrl.m_lbTotalScore.text = host.battle_score.ToString();
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }

    // 摘下宝石
    public void TakeOffGem()
    {
        CSCardEquipGem_0x23E pkt = new CSCardEquipGem_0x23E();
        pkt.is_equip = false;
        Gem gem = m_cardCtrl.m_cardEquipDetailCtrl.curAdvancedGemCtrl.m_gem;
        // Taking a gem off sends its equip price as the money field.
        pkt.money = (uint)gem.gem_price.equip;
        pkt.card_id = card.id;
        pkt.gem_id = gem.id;
        Global.m_client.Send<CSCardEquipGem_0x23E>((ushort)0x23E, pkt, sc_card_equip_gem_0x23E);
    }

    // 设置锁定
    public void SetGemLock()
    {
        Gem gem = m_cardCtrl.m_cardEquipDetailCtrl.curAdvancedGemCtrl.m_gem;
        CSSetGemLock_0x243 pkt = new CSSetGemLock_0x243();
        pkt.idgem = gem.id;
        // The request asks for the opposite of the gem's current lock state.
        pkt.is_lock = !gem.locked;

        Global.m_client.Send<CSSetGemLock_0x243>((ushort)0x243, pkt, sc_setgemlock_0x243);
    }

    public void sc_setgemlock_0x243(object pktObj, System.Object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        var pkt = pktObj as SCSetGemLock_0x243;
        if (pkt.result == 1)
        {
            // 刷新选择详情改为锁定
            m_cardCtrl.m_cardEquipDetailCtrl.curAdvancedGemCtrl.m_objLock.SetActive(pkt.is_lock);
            // The lock mark is updated on the advanced gem control, on the base control for its
            // type minus one, and on the selected base control. The label shows text 915 when
            // locked and 1512 when unlocked.
            m_cardCtrl.m_cardEquipDetailCtrl.m_gemBaseCtrls[m_cardCtrl.m_cardEquipDetailCtrl.curAdvancedGemCtrl.m_gem.template.type - 1].m_objLock.SetActive(pkt.is_lock);
            m_cardCtrl.m_cardEquipDetailCtrl.m_selectGemBaseCtrl.m_objLock.SetActive(pkt.is_lock);
            // other message will shown
            if (pkt.is_lock)
            {
                m_cardCtrl.m_cardEquipDetailCtrl.m_lbLock.text = Global.getText(915);
            }
            else
            {
                m_cardCtrl.m_cardEquipDetailCtrl.m_lbLock.text = Global.getText(1512);
            }
        }
        else
        {
            HandlePacketError(pkt.result);
        }
    }
}
