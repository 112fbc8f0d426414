/*
 * Runs the weapon advancement and star-up screen for one card. MyLoading or MyLoadingAgain records
 * the card and flags and calls Reloading, which queues the asset bundles and starts the load
 * screen. Show, the base-class override that builds and refreshes the view, creates the
 * WeaponAdvanced_Ctrl hierarchy on first use and resets the panels on every call. Material checks
 * (isShowMaterial, isShowMaterialOfStarUp) fill dictionaries on the controller that
 * StartWeaponAdvanced and StartWeaponStarUp turn into packets 0x213 and 0x244. Main-slot changes
 * go out as 0x718, and the sended flag allows only one request in flight. Most state lives on
 * m_weaponAdvancedCtrl and its selection controller, which every method reads and writes.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class WeaponAdvancedUI : BaseSynthesisUI
{
    /// <summary>
    /// Null until the first Show builds it. Reloading uses that null to decide whether the shared
    /// UI bundles still need queuing, and EscapeReturn does nothing while it is null.
    /// </summary>
    public WeaponAdvanced_Ctrl m_weaponAdvancedCtrl;

    /// <summary>
    /// True only when the last MyLoading/MyLoadingAgain call received a non-null card. Show and
    /// setInitShowMode use it to show the role panel, and when it is false Show jumps to the
    /// role-selection view.
    /// </summary>
    public bool m_isBringRole = false;

    /// <summary>
    /// Set only by MyLoadingAgain. It makes Show open the intensify plane, and it makes loadDogFood
    /// pre-tick the advanced card in the role list.
    /// </summary>
    public bool m_isAgainLoading = false;

    public bool m_isChildView = true;

    /// <summary>
    /// The card being advanced. A MyLoading call with null does not clear it, so an earlier card
    /// can remain while m_isBringRole is false.
    /// </summary>
    public Database.Card m_advancedCard;

    /// <summary>
    /// Marks that the next AssetAllLoaded belongs to the sub-load started by AddStarUpWeaponSpecSub
    /// rather than to the main screen load.
    /// </summary>
    private bool isLoadSub = false;

    /// <summary>
    /// Frame stamp compared with LoadScreen.frame_count so addSelectRole rebuilds the list at most
    /// once per frame value. Because it starts at 0, a call while frame_count is still 0 also
    /// returns early.
    /// </summary>
    private uint set_full_frame_count = 0;

    /// <summary>
    /// Set when a 0x718 request is sent and cleared when its reply callback runs, so extra slot
    /// taps are dropped while a request is pending.
    /// </summary>
    private bool sended = false;

    /// <summary>
    /// Entry point for a fresh open: stores the card when one is given, clears the reload flag,
    /// marks a child view, then queues assets through Reloading.
    /// </summary>
    public void MyLoading(Database.Card card)
    {
        if (card != null)
        {
            m_advancedCard = card;
            m_isBringRole = true;
        }
        else
        {
            m_isBringRole = false;
        }

        m_isAgainLoading = false;
        m_isChildView = true;

        Reloading();
    }

    /// <summary>
    /// Same as MyLoading except that it sets m_isAgainLoading and leaves m_isChildView unchanged.
    /// Show then reopens the intensify plane, and loadDogFood ticks the card again.
    /// </summary>
    public void MyLoadingAgain(Database.Card card)
    {
        if (card != null)
        {
            m_advancedCard = card;
            m_isBringRole = true;
        }
        else
        {
            m_isBringRole = false;
        }

        m_isAgainLoading = true;

        Reloading();
    }

    #region 真正的加载
    /// <summary>
    /// Builds the asset queue for Show. The card icons and weapon-slot icons are queued on every
    /// call, while the shared bundles are queued only before the controller exists. The main bundle
    /// "ui/weaponadvancedui" is queued last, just before loading starts.
    /// </summary>
    public override void Reloading()
    {
        ui_name = "advanced_weapon";

        //公共资源、待加载资源
        if(m_weaponAdvancedCtrl == null)
        {
            AddAsset("ui/rolecardplane");
            AddAsset("ui/selectbox");
            AddAsset("ui/resultselectweapon");
            AddAsset("ui/materialdetails");
            AddAsset("ui/rankupmaterialquest");
            AddAsset("icon/face/face_baptize");
            AddAsset("ui/cardweaponslotimprove");
            AddAsset("ui/selectmainweapon");
        }

        // Queues the icon of every owned card whose template type is 1, 7 or 4, with the second
        // argument false. getWeaponTexture and loadDogFood later load these icons by name.
        foreach (Card card in Global.character_.cards.Values)
        {
            if (card.template.type == 1 || card.template.type == 7 || card.template.type == 4)
            {
                AddAsset(card.icon,false);
            }
        }

        //待替换的武器资源
        if (m_advancedCard != null)
        {
            // Every weapon slot of the target card contributes its weapon icon through
            // AddAssetWithRemove. SetWeaponSlotImprove and SetSelectMainWeapon then load these
            // icons with LoadTexture.
            foreach (CardWeaponSlot weaponSlot in m_advancedCard.m_weaponSlots.Values)
            {
                AddAssetWithRemove(weaponSlot.m_weapon.icon, false);
            }
        }

        if (m_weaponAdvancedCtrl != null || m_isBringRole)
        {
            // Runs only when remove_assets does not already hold this card's portrait, so
            // reopening with the same card skips it. Otherwise all textures and the remove_assets
            // entries are destroyed, then the portrait and the card's voice list for id 11 are
            // queued.
            if (m_advancedCard != null && !remove_assets.Contains(m_advancedCard.portrait))
            {
                DestroyAllTextures();
                DestroyAssets(remove_assets);

                AddAssetWithRemove(m_advancedCard.portrait, false);

                LeanList<string> voices = m_advancedCard.getVoiceList((byte)11);

                for (int i = 0; i < voices.Count; i++)
                {
                    AddAssetWithRemove(voices[i], false);
                }
            }
        }
        // The main screen bundle is queued after everything else. VisibleLoadScreenAndLoading then
        // starts the load that leads to Show.
        AddAsset("ui/weaponadvancedui");

        VisibleLoadScreenAndLoading();
    }
    #endregion


    #region 显示
    /// <summary>
    /// Builds the view on the first call and refreshes it on every call. The order matters:
    /// FirstInit resets the panels, the card-specific display is filled, setInitShowMode applies
    /// the role flag, and SetSelectMainWeapon rebuilds the slot panel last.
    /// </summary>
    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/weaponadvancedui");

        // First-time construction. It creates the main prefab under "UI Root" and a hidden select
        // box tracked by AddGameObject, and places a glance-only role card plane with its collider
        // off. It also adds the hidden final-select panel, whose static delegate is
        // onFinalSelectNewWeapon, and wires the help button to HowGetWeaponCard.
        if (basectrl == null)
        {
            basectrl = m_weaponAdvancedCtrl = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "weaponAdvanced") as GameObject).GetComponent<WeaponAdvanced_Ctrl>();

            //加载选择框，并隐藏
            GameObject obj_selectBox = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "selectweapon") as GameObject);
            obj_selectBox.SetActive(false);
            AddGameObject(obj_selectBox);

            m_weaponAdvancedCtrl.Init(this);

            GameObject noDogRole = NGUIAddChild(m_weaponAdvancedCtrl.m_trsWillRoleAdvanced.gameObject, LoadMainAsset("ui/rolecardplane") as GameObject);
            m_weaponAdvancedCtrl.m_rspWeaponCard = noDogRole.GetComponent<RoleSelectPlane_ctrl>();
            m_weaponAdvancedCtrl.m_rspWeaponCard.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kCardGlance;
            m_weaponAdvancedCtrl.m_rspWeaponCard.m_collider.enabled = false;

            GameObject weaponSelectObj = NGUIAddChild(m_weaponAdvancedCtrl.gameObject, LoadMainAsset("ui/resultselectweapon") as GameObject);
            WeaponFinalSelect_Ctrl weaponSelectCtrl = weaponSelectObj.GetComponent<WeaponFinalSelect_Ctrl>();
            m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl = weaponSelectCtrl;
            weaponSelectObj.gameObject.SetActive(false);
            WeaponFinalSelect_Ctrl.SetDel(onFinalSelectNewWeapon);

            m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl = obj_selectBox.GetComponent<SelectWeaponAdvanced_Ctrl>();
            m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.Init(this);

            EventDelegate.Add(m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_btnHowGetWeapon.onClick, HowGetWeaponCard);
        }

        // Puts every panel back to its baseline visibility before the card-specific settings below
        // switch parts on again.
        FirstInit();

        //设置显示
        if (m_advancedCard != null || m_isBringRole)
        {
            m_weaponAdvancedCtrl.SetPortraitTexture(LoadTexture(m_advancedCard.portrait));

            m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard = m_advancedCard;

            m_weaponAdvancedCtrl.weaponInformationManage();

            m_weaponAdvancedCtrl.m_weaponAttributeInfoCtrl.InitBefore(m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard);
            // FirstInit has just hidden the circular star-up button, so it reappears only when the
            // card reports that it can star up.
            if (m_advancedCard.isCanWeaponStarUp())
            {
                m_weaponAdvancedCtrl.m_objRBCircularAdvanced.SetActive(true);
            }
            else
            {
                m_weaponAdvancedCtrl.m_objRBCircularAdvanced.SetActive(false);
            }
        }

        //进行初始显示设置
        setInitShowMode();
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.registerDelegate();
        // When the controller is still in star-up mode from an earlier visit, switchStarUpMode is
        // called again here.
        if (m_weaponAdvancedCtrl.m_isStarUpMode)
            m_weaponAdvancedCtrl.switchStarUpMode();

        if (m_isAgainLoading)
            m_weaponAdvancedCtrl.isShowIntensifyPlane(true);

        Visible2();

        // Without a card to show, the screen goes straight to the role picker.
        if (!m_isBringRole)
            m_weaponAdvancedCtrl.GotoSelectRole();

        m_weaponAdvancedCtrl.registerReturn();
        // RePosition runs both before and after the drag-area resize, so the list layout reflects
        // the new drag size.
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.RePosition();
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.SetFullScreenDragSizeAndPos(false);
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.RePosition();

        // Points WeaponAdvancedMaterial_Ctrl's static delegate at this controller's
        // OpenWeaponDetail. Material slots created later call into the current screen.
        WeaponAdvancedMaterial_Ctrl.setDel(m_weaponAdvancedCtrl.OpenWeaponDetail);

        isOpenWeaponFinalSelectUI(m_isBringRole);

        // Rebuilds the main-weapon and slot panel from m_advancedCard. It does nothing when no
        // card is held.
        SetSelectMainWeapon();
    }

    /// <summary>
    /// Queues the speciality icon for the star-up result as a sub-load. The weapon_star_up template
    /// is looked up by the current weapon's template id, and its spec field selects the speciality
    /// row. Loading starts even when either lookup fails, so AssetAllLoaded still switches mode.
    /// With no card, nothing loads and no switch happens.
    /// </summary>
    public void AddStarUpWeaponSpecSub()
    {
        if (m_advancedCard != null)
        {
            _weapon_star_up starUp = Global.getTemplate("weapon_star_up", m_advancedCard.weapon.template.id) as _weapon_star_up;
            if (starUp != null)
            {
                Database._speciality sp = Global.getTemplate("speciality", starUp.spec) as Database._speciality;
                if (sp != null)
                {
                    AddAssetSub(m_advancedCard.str_special_icon + sp.tex_icon);
                }
            }
            isLoadSub = true;
            StartLoadingSub();
        }
    }

    /// <summary>
    /// Acts only after a sub-load. The flag is cleared after trueSwitchStarUpMode so that later
    /// full loads do not switch modes again.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if (isLoadSub)
        {
            m_weaponAdvancedCtrl.trueSwitchStarUpMode();
            isLoadSub = false;
        }
    }

    /// <summary>
    /// Baseline layout: the selected-weapon and info panels are hidden, the old coin and material
    /// panels are shown, and the star-up materials are hidden. m_weaponAttributeInfoCtrl is shown
    /// instead of m_weaponAttributeInfoOfFiveCtrl, the circular button is hidden, and the bottom
    /// buttons are set to kNormalAdvanced.
    /// </summary>
    public void FirstInit()
    {
        //首选初始
        m_weaponAdvancedCtrl.m_objPleaseSelectWeapon.SetActive(false);
        m_weaponAdvancedCtrl.m_objShowSelectedWeapon.SetActive(false);
        m_weaponAdvancedCtrl.m_objWeaponInfo.SetActive(false);
        m_weaponAdvancedCtrl.m_objOldCoinPlane.SetActive(true);
        m_weaponAdvancedCtrl.m_objTOldMaterial.SetActive(true);
        m_weaponAdvancedCtrl.m_objTStarupMaterial.SetActive(false);
        m_weaponAdvancedCtrl.m_weaponAttributeInfoCtrl.gameObject.SetActive(true);
        m_weaponAdvancedCtrl.m_weaponAttributeInfoOfFiveCtrl.gameObject.SetActive(false);
        m_weaponAdvancedCtrl.m_objRBCircularAdvanced.SetActive(false);
        m_weaponAdvancedCtrl.switchBottomButton(WeaponAdvanced_Ctrl.AdvancedState.kNormalAdvanced);
    }
    #endregion


    #region 返回
    /// <summary>
    /// Drops the comparison card held by the selection controller before handing control back to
    /// the previous UI.
    /// </summary>
    public override void Return()
    {
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard = null;

        BaseAsset.lds.ReloadingPrevUI();
    }

    /// <summary>
    /// Handles the escape key by checking open layers from top to bottom and handling only the
    /// first match. Escape is ignored while the advance animation or the final-select panel is
    /// open. The select box closes next, then the weapon info panel. If the selection list is open
    /// on its main page, the screen is left through base.EscapeReturn; on its other page,
    /// SelectDogFoodReturn runs. Otherwise the view returns to role selection.
    /// </summary>
    public override void EscapeReturn()
    {
        if (m_weaponAdvancedCtrl != null)
        {
            //如果还有返回的，先关掉
            if (m_weaponAdvancedCtrl.m_weaponAdvancedAnimCtrl.gameObject.activeSelf)
            {
                return;
            }
            else if (m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl.gameObject.activeSelf)
            {
                return;
            }
            else if (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectBox.gameObject.activeSelf)
            {
                m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.closeSelectBox();
            }
            else if (m_weaponAdvancedCtrl.m_weaponInfoInIntensify.gameObject.activeSelf)
            {
                m_weaponAdvancedCtrl.m_weaponInfoInIntensify.CloseMyself();
            }
            else if (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.gameObject.activeSelf && m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_isSelectDog)//如果打开着且在主界面
            {
                base.EscapeReturn();
            }
            else if (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.gameObject.activeSelf && !m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_isSelectDog)
            {
                m_weaponAdvancedCtrl.SelectDogFoodReturn();
            }
            else
            {
                m_weaponAdvancedCtrl.GotoSelectRole();
            }
        }
    }
    #endregion


    /// <summary>
    /// Applies the role flag to the layout and resets every material slot and cost display. When a
    /// card is present it also assigns the card to the selection controller and refreshes the
    /// weapon info. When no card is present it marks the button state as having no material.
    /// </summary>
    public void setInitShowMode()
    {
        m_weaponAdvancedCtrl.m_objShowRole.SetActive(m_isBringRole);
        m_weaponAdvancedCtrl.portrait_effect_texture.gameObject.SetActive(m_isBringRole);
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_attributeLabelSuite.gameObject.SetActive(false);
        m_weaponAdvancedCtrl.m_weaponAdvancedAnimCtrl.gameObject.SetActive(false);

        //设置隐藏
        for (int i = 0; i < m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList.Count; i++)
        {
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[i].gameObject.SetActive(false);
        }

        //初始化材料的灰色背景
        for (int i = 0; i < m_weaponAdvancedCtrl.m_materialDis.Length; i++)
        {
            // Alpha 23/255 (about 0.09) is the idle shade for a slot. isShowMaterial raises a used
            // slot to 50/255 (about 0.20) and lowers it back to 23/255 when the slot's type is 0.
            m_weaponAdvancedCtrl.m_materialDis[i].color = new Color(0, 0, 0, 23.0f / 255.0f);
        }

        //初始化提升不同材料的灰色背景
        for (int i = 0; i < m_weaponAdvancedCtrl.m_materialDisOfStarUp.Length; i++)
        {
            m_weaponAdvancedCtrl.m_materialDisOfStarUp[i].color = new Color(0, 0, 0, 23.0f / 255.0f);
        }

        //两种货币的设置默认为零
        m_weaponAdvancedCtrl.m_lbneedCost.text = "0";
        // The cost needed starts at "0", and the amount held shows the character's current money.
        m_weaponAdvancedCtrl.m_lbhaveCost.text = Global.character_.money.ToString();

        if (m_isBringRole)
        {
            m_weaponAdvancedCtrl.m_objPleaseSelectWeapon.SetActive(true);
            m_weaponAdvancedCtrl.m_objWeaponInfo.SetActive(true);
            m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard = m_advancedCard;
            m_weaponAdvancedCtrl.weaponInformationManage();
        }
        else
        {
            m_weaponAdvancedCtrl.m_btnState = WeaponAdvanced_Ctrl.BtnState.kNotMaterial;
        }
    }

    /// <summary>
    /// Lists every owned card of template type 1 as a role choice. Example: two calls while
    /// frame_count is 120 — the first stores 120 and builds the list, the second sees the equal
    /// stamp and returns. Before listing, it resets the pool, the operated card and the role plane
    /// card.
    /// </summary>
    public void addSelectRole()
    {
        if (set_full_frame_count == LoadScreen.frame_count)
            return;

        set_full_frame_count = LoadScreen.frame_count;

        RoleSelectPool.Instance.Reset();
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.ClearOperCard();
        m_weaponAdvancedCtrl.m_rspWeaponCard.card = null;

        foreach (Database.Card card in Global.character_.cards.Values)
        {
            if (card.template.type != 1)
                continue;

            loadDogFood(card, true);
        }

        // Sorting uses m_sortedID + 1, the same offset addSelectAdvancedWeapon uses. The refresh
        // flag then asks the scroll view to update.
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.initSort(m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_sortedID + 1);
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_isRefreshSV = true;
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.SetFullScreenDragSizeAndPos(false);
    }

    /// <summary>
    /// Recreates the main-weapon selector from scratch. Any previous instance is destroyed
    /// immediately, so its slot dictionary starts empty for SetWeaponSlotImprove.
    /// </summary>
    public void SetSelectMainWeapon()
    {
        if (m_advancedCard == null)
        {
            return;
        }

        //Ddestory if exsit
        if (m_weaponAdvancedCtrl.m_objSelectMainWeapon != null)
        {
            Object.DestroyImmediate(m_weaponAdvancedCtrl.m_objSelectMainWeapon);
        }

        m_weaponAdvancedCtrl.m_objSelectMainWeapon = NGUIAddChild(m_weaponAdvancedCtrl.gameObject, LoadMainAsset("ui/selectmainweapon") as GameObject);
        // The selector is built even for a card with a single slot, but it is only visible when
        // the card has more than one.
        m_weaponAdvancedCtrl.m_objSelectMainWeapon.SetActive(m_advancedCard.m_weaponSlots.Count > 1);
        m_weaponAdvancedCtrl.m_selectMainWeaponCrtl = m_weaponAdvancedCtrl.m_objSelectMainWeapon.GetComponent<SelectMainWeapon_Ctrl>();
        m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.init(m_advancedCard);

        m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.setWeaponTexture(LoadTexture(m_advancedCard.weapon.icon));

        SetWeaponSlotImprove();
    }

    /// <summary>
    /// Fills m_objWeaponSlots in order. The card's own slots come first, in the dictionary's
    /// enumeration order, and each is keyed by its slot template id. Its only caller,
    /// SetSelectMainWeapon, creates a fresh panel first, so Dictionary.Add sees an empty
    /// dictionary.
    /// </summary>
    public void SetWeaponSlotImprove()
    {
        int i = 0;
        foreach (CardWeaponSlot weaponSlot in m_advancedCard.m_weaponSlots.Values)
        {
            GameObject obj_cardWeaponSlotImprove = NGUIAddChild(m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[i], LoadMainAsset("ui/cardweaponslotimprove") as GameObject);
            CardWeaponSlotImproveBG_Ctrl cardWeaponSlotBtnBGCrtl = m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[i].GetComponent<CardWeaponSlotImproveBG_Ctrl>();
            cardWeaponSlotBtnBGCrtl.init((uint)weaponSlot.idweapon_slot_template);
            // Tapping the slot background calls setMainWeapon with this slot's template id.
            cardWeaponSlotBtnBGCrtl.setOpenWeaponSlot(setMainWeapon);

            //Set texture
            CardWeaponSlotImprove_Ctrl cardWeaponSlotCtrl = obj_cardWeaponSlotImprove.GetComponent<CardWeaponSlotImprove_Ctrl>();
            cardWeaponSlotCtrl.init(m_advancedCard, (uint)weaponSlot.idweapon_slot_template);
            if (m_advancedCard.m_weaponSlots.ContainsKey((uint)weaponSlot.idweapon_slot_template))
            {
                cardWeaponSlotCtrl.setWeaponTexture(LoadTexture(m_advancedCard.m_weaponSlots[(uint)weaponSlot.idweapon_slot_template].m_weapon.icon));
            }
            m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl.Add((uint)weaponSlot.idweapon_slot_template, cardWeaponSlotCtrl);
            i++;
        }

        // Pads the remaining positions with placeholder slots, keyed by position index, up to and
        // including slots.Count. Example: with 2 owned slots and 3 templates, i continues at 2 and
        // 3, so m_objWeaponSlots indices 0 to 3 are used.
        System.Collections.Generic.Dictionary<uint, object> slots = Global.getTemplates("weapon_slot_template");
        if (slots != null)
        {
           
            for (; i <= slots.Count; i++)
            {
                GameObject obj_cardWeaponSlot = NGUIAddChild(m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[i], LoadMainAsset("ui/cardweaponslotimprove") as GameObject);
                CardWeaponSlotImproveBG_Ctrl cardWeaponSlotBtnBGCrtl = m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_objWeaponSlots[i].GetComponent<CardWeaponSlotImproveBG_Ctrl>();
                cardWeaponSlotBtnBGCrtl.init((uint)i);
                

                CardWeaponSlotImprove_Ctrl cardWeaponSlotCtrl = obj_cardWeaponSlot.GetComponent<CardWeaponSlotImprove_Ctrl>();
                cardWeaponSlotCtrl.init(m_advancedCard, (uint)i);

                m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl.Add((uint)i, cardWeaponSlotCtrl);
            }
        }
    }

    /// <summary>
    /// Sends the equip request only when the slot differs from the active one and the card owns
    /// that slot. All other taps are ignored.
    /// </summary>
    public void setMainWeapon(uint slotid)
    {
        if (m_advancedCard.active_weapon_slot == slotid)
        {
            return;
        }

        if (m_advancedCard.m_weaponSlots.ContainsKey(slotid))
        {
            cs_card_weapon_slot_equip_0x718(m_advancedCard.id, slotid);
        }
        else
        {
            return;
        }
    }

    /// <summary>
    /// Lists every owned card of template type 7 or 9 as advancement material, with isAddRole false
    /// so loadDogFood applies the eligibility rules. Unlike addSelectRole, it has no frame guard.
    /// </summary>
    public void addSelectAdvancedWeapon()
    {
        RoleSelectPool.Instance.Reset();
        foreach (Database.Card card in Global.character_.cards.Values)
        {
            if (card.template.type != 7 && card.template.type != 9)
                continue;

            loadDogFood(card, false);
        }

        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.initSort(m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_sortedID + 1);
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_isRefreshSV = true;
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.SetFullScreenDragSizeAndPos(false);
    }

    /// <summary>
    /// 加载可选武器
    /// </summary>
    /// <param name="card"></param>
    public void loadDogFood(Database.Card card, bool isAddRole)
    {
        // Gets or reuses a pooled plane for the card and places it under the selection grid, using
        // filter id m_filtrateID + 1.
        UITeamGrid teamGrild = m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_gridSelect;

        RoleSelectPlane_ctrl eatDogFoodCtrl = RoleSelectPool.Instance.AddOrGetGameObject(this, card);
        if (eatDogFoodCtrl != null)
        {
            eatDogFoodCtrl.GetComponent<BoxCollider>().enabled = true;
            RoleSelectPool.Instance.UpdateObj(card, m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_filtrateID + 1, teamGrild.transform);
            // Material mode. A card is blocked by setting isSelect and calling Disable.
            // isSetExclusive suppresses the later warning sprites, and isSetWeaponMaxStar stops
            // the type-9 rules from showing the star sprite after a weapon-type error.
            if (!isAddRole)
            {
                bool isSetExclusive = false;
                bool isSetWeaponMaxStar = false;
                //异常情况显示
                uint weaponBigStar = m_advancedCard.weapon.template.star;
                //十字武器是否为专属武器
                if (card.template.type == 7)
                {
                    // A type-7 card with an exclusive owner string is blocked when that string
                    // differs from the target's alias, or from its name when the alias is empty.
                    // The label shows text 666 formatted with the string.
                    string role_str = card.weapon.template.exclusive;
                    if (!(string.IsNullOrEmpty(role_str)))
                    {
                        if (m_advancedCard.template.alias.Length > 0 ? !(string.Equals(role_str, m_advancedCard.template.alias)) : !(string.Equals(role_str, m_advancedCard.template.name)))
                        {
                            eatDogFoodCtrl.isSelect = true;
                            eatDogFoodCtrl.m_lbExclusive.text = Global.formatText(666, role_str);
                            eatDogFoodCtrl.m_lbExclusive.gameObject.SetActive(true);
                            isSetExclusive = true;
                            eatDogFoodCtrl.Disable();
                            eatDogFoodCtrl.m_sprWeaponTypeError.gameObject.SetActive(false);
                        }
                    }
                }
                // Weapon-type mismatch blocks type 7 cards, and type 9 cards whose weapon_type is
                // not 6. Unlike the star rules, this leaves the collider enabled.
                if (card.template.weapon_type != m_advancedCard.template.weapon_type)
                {
                    if (card.template.type == 7 || (card.template.type == 9&&card.template.weapon_type!=6))
                    {
                        eatDogFoodCtrl.isSelect = true;
                        if (!isSetExclusive)
                        {
                            eatDogFoodCtrl.m_sprWeaponTypeError.gameObject.SetActive(true);
                            isSetWeaponMaxStar = true;
                        }
                        eatDogFoodCtrl.Disable();
                    }
                }
                else if (weaponBigStar == 5)
                {
                    if (card.template.type == 7)
                    {
                        if (card.isCanCardDisassembly() != 0 || card.template.star != 4)
                        {
                            eatDogFoodCtrl.isSelect = true;
                            eatDogFoodCtrl.GetComponent<BoxCollider>().enabled = false;
                            eatDogFoodCtrl.Disable();
                            if (!isSetExclusive)
                            {
                                eatDogFoodCtrl.m_sprWeaponStarNotEnough.gameObject.SetActive(true);
                            }
                        }
                    }
                }
                else
                {
                    if (card.template.type == 7)
                    {
                        // Otherwise a type-7 card needs a star rating from the target's up to
                        // target plus one. For a 3-star target, cards of 3 or 4 stars pass; a
                        // 5-star card gives 5 − 3 = 2, is blocked, and shows the star sprite.
                        if ((card.template.star - m_advancedCard.weapon.template.star >= 2) || (card.template.star < m_advancedCard.weapon.template.star))
                        {
                            eatDogFoodCtrl.isSelect = true;
                            eatDogFoodCtrl.GetComponent<BoxCollider>().enabled = false;
                            eatDogFoodCtrl.Disable();
                            if (eatDogFoodCtrl.m_sprWeaponStarNotEnough != null)
                            {
                                if ((card.template.star - m_advancedCard.weapon.template.star >= 2) && !isSetExclusive)
                                {
                                    eatDogFoodCtrl.m_sprWeaponStarNotEnough.gameObject.SetActive(true);
                                }
                            }
                        }
                        else if (card.isCanCardDisassembly() != 0)
                        {
                            eatDogFoodCtrl.isSelect = true;
                            eatDogFoodCtrl.GetComponent<BoxCollider>().enabled = false;
                            eatDogFoodCtrl.Disable();
                            if (eatDogFoodCtrl.m_sprWeaponStarNotEnough != null)
                            {
                                if ((card.template.star - m_advancedCard.weapon.template.star >= 2) && !isSetExclusive)
                                {
                                    eatDogFoodCtrl.m_sprWeaponStarNotEnough.gameObject.SetActive(true);
                                }
                            }
                        }
                    }
                }
                // Type-9 cards follow their own star rule. A 5-star target needs a 4-star card,
                // any other target needs a card with the same star rating, and both need
                // isCanCardDisassembly to return 0.
                if (card.template.type == 9)
                {
                    if (weaponBigStar == 5)
                    {
                        if (card.template.star != 4 || card.isCanCardDisassembly()!=0)
                        {
                             eatDogFoodCtrl.isSelect = true;
                             eatDogFoodCtrl.GetComponent<BoxCollider>().enabled = false;
                             eatDogFoodCtrl.Disable();
                             if (eatDogFoodCtrl.m_sprWeaponStarNotEnough != null)
                             {
                                 if (!isSetWeaponMaxStar)
                                 {
                                     eatDogFoodCtrl.m_sprWeaponStarNotEnough.gameObject.SetActive(true);
                                 }
                             }
                        }
                    }
                    else
                    {
                        if ((card.template.star != m_advancedCard.weapon.template.star) || card.isCanCardDisassembly()!=0)
                        {
                            eatDogFoodCtrl.isSelect = true;
                            eatDogFoodCtrl.GetComponent<BoxCollider>().enabled = false;
                            eatDogFoodCtrl.Disable();
                            if (eatDogFoodCtrl.m_sprWeaponStarNotEnough != null)
                            {
                                if (!isSetWeaponMaxStar)
                                {
                                     eatDogFoodCtrl.m_sprWeaponStarNotEnough.gameObject.SetActive(true);
                                }
                            }
                        }
                    }
                }

                //选中情况,防止狗粮变成自己
                if (card == m_weaponAdvancedCtrl.m_rspWeaponCard.card)
                {
                    eatDogFoodCtrl.isSelect = true;
                    eatDogFoodCtrl.m_blackSpriteTick.gameObject.SetActive(true);
                    m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_attributeLabelSuite.gameObject.SetActive(true);
                }
            }
            else//如果是自己，则默认选中
            {
                // In role mode only the target card itself is pre-ticked, and only on a reopen. It
                // is stored as m_prevSelectedObj so that the next selection can untick it.
                if (card == m_advancedCard)
                {
                    if (m_isAgainLoading)
                    {
                        eatDogFoodCtrl.m_blackSpriteTick.gameObject.SetActive(true);
                        eatDogFoodCtrl.isSelect = true;
                        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_prevSelectedObj = eatDogFoodCtrl.gameObject;
                    }
                }
            }

            // Role planes get kImportanceSelected, and cards that cannot advance get a black mask.
            // Material planes get kRankUp.
            if (isAddRole)
            {
                eatDogFoodCtrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kImportanceSelected;
                if (!card.isCanWeaponAdvance())
                {
                    eatDogFoodCtrl.m_sprBlackMask.SetActive(true);
                }
            }
            else
                eatDogFoodCtrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kRankUp;
        }
    }

    /// <summary>
    /// 进阶界面的材料选择
    /// </summary>
    public void AutoAddMaterial()
    {
        //先清空
        m_weaponAdvancedCtrl.m_weaponAdvancedDict.Clear();

        // Requires m_operCard to be set. A type-7 card checks the four material slots from its
        // weapon's weapon_advanced row. Clearing the dictionary first means StartWeaponAdvanced
        // sends only the current requirements. Card types other than 7 and 9 leave m_btnState
        // unchanged.
        Card card = m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_operCard;

        if (card.template.type == 7)
        {
            _weapon_advanced adv = card.weapon.weapon_advanced;
            bool[] iscollect = new bool[4];
            iscollect[0] = isShowMaterial(0, adv.material_type1, adv.material_param1);
            iscollect[1] = isShowMaterial(1, adv.material_type2, adv.material_param2);
            iscollect[2] = isShowMaterial(2, adv.material_type3, adv.material_param3);
            iscollect[3] = isShowMaterial(3, adv.material_type4, adv.material_param4);

            // Every slot must pass. Empty slots (type 0) count as passed, so a row with two real
            // materials, both held in full, gives kCan. One short material gives kEnoughMaterial,
            // which StartWeaponAdvanced treats as a refusal.
            if (iscollect[0] && iscollect[1] && iscollect[2] && iscollect[3])
            {
                m_weaponAdvancedCtrl.m_btnState = WeaponAdvanced_Ctrl.BtnState.kCan;
            }
            else
            {
                m_weaponAdvancedCtrl.m_btnState = WeaponAdvanced_Ctrl.BtnState.kEnoughMaterial;
            }
        }
        else if (card.template.type == 9)
        {
            // Type-9 cards need no materials. All four slots, indices 0 to 3, are hidden and the
            // button becomes usable.
            for (int i = 0; i <= 3; i++)
            {
                m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[i].gameObject.SetActive(false);
            }
            m_weaponAdvancedCtrl.m_btnState = WeaponAdvanced_Ctrl.BtnState.kCan;
        }
    }

    /// <summary>
    /// 材料的选择
    /// </summary>
    public void AutoAddMaterialOfStarUp(uint weapon_upgrade_id)
    {
        //先清空
        m_weaponAdvancedCtrl.m_weaponAdvancedDictOfStarUp.Clear();

        // The weapon_template lookup only confirms the id exists; the requirements come from the
        // weapon_advanced row with the same id. Only three slots are checked. A shortage sets
        // kEnoughMaterial, and full success leaves m_btnStateOfStarUp as it was. A missing
        // template leaves both the dictionary and the state untouched.
        _weapon_template weaponInfo = Global.getTemplate("weapon_template", weapon_upgrade_id) as _weapon_template;
        if (weaponInfo != null)
        {
            _weapon_advanced weaponAdvance = Global.getTemplate("weapon_advanced", weapon_upgrade_id) as _weapon_advanced;

            bool[] iscollect = new bool[4];
            iscollect[0] = isShowMaterialOfStarUp(0, weaponAdvance.material_type1, weaponAdvance.material_param1);
            iscollect[1] = isShowMaterialOfStarUp(1, weaponAdvance.material_type2, weaponAdvance.material_param2);
            iscollect[2] = isShowMaterialOfStarUp(2, weaponAdvance.material_type3, weaponAdvance.material_param3);

            if (!(iscollect[0] && iscollect[1] &&
                  iscollect[2]))
            {
                m_weaponAdvancedCtrl.m_btnStateOfStarUp = WeaponAdvanced_Ctrl.BtnStateOfStarUp.kEnoughMaterial;
            }
        }
    }

    /// <summary>
    /// 判断数量是否足够,如果类型
    /// </summary>
    public bool isShowMaterial(int index, uint type, uint count)
    {
        // Updates one advancement material slot and returns whether its requirement is met. Type 0
        // marks an empty slot, which is hidden, given the idle shade and counted as met. Init
        // always receives card id 0 here.
        uint haveCount = 0;
        uint cardId = 0;
        if (type != 0)
        {
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[index].gameObject.SetActive(true);
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[index].Init(cardId, type, this);
            m_weaponAdvancedCtrl.m_materialDis[index].color = new Color(0, 0, 0, 50.0f / 255.0f);
            if (Global.character_.weapon_advanced_materials.ContainsKey(type))
            {
                haveCount = (uint)(Global.character_.weapon_advanced_materials[type].count);
                // The requirement is recorded only when the character has an entry for this
                // material. A missing entry returns false, so StartWeaponAdvanced refuses before
                // the dictionary matters.
                m_weaponAdvancedCtrl.m_weaponAdvancedDict[type] = count;
                if (haveCount >= count)
                {
                    // When met, the label shows required over required. Example: needing 3 with 5
                    // held shows "3/3". A shortage shows the held count in red NGUI markup, so
                    // holding 1 of 3 gives "[ff0000]1[-]/3".
                    m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[index].m_lbCount.text = count.ToString() + "/" + count.ToString();
                    return true;
                }
                else
                {
                    m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[index].m_lbCount.text = "[ff0000]" + haveCount.ToString() + "[-]/" + count.ToString();
                    return false;
                }
            }
            else
            {
                // With no entry for the material, the held count shows as a red 0.
                m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[index].m_lbCount.text = "[ff0000]" + 0 + "[-]/" + count.ToString();
                return false;
            }
        }
        else
        {
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialList[index].gameObject.SetActive(false);
            m_weaponAdvancedCtrl.m_materialDis[index].color = new Color(0, 0, 0, 23.0f / 255.0f);
            return true;
        }
    }

    /// <summary>
    /// 判断数量是否足够,如果类型
    /// </summary>
    public bool isShowMaterialOfStarUp(int index, uint type, uint count)
    {
        // Same rules as isShowMaterial, applied to the star-up slot list, shades and
        // m_weaponAdvancedDictOfStarUp.
        uint haveCount = 0;
        uint cardId = 0;
        if (type != 0)
        {
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialOfStarupList[index].gameObject.SetActive(true);
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialOfStarupList[index].Init(cardId, type, this);
            m_weaponAdvancedCtrl.m_materialDisOfStarUp[index].color = new Color(0, 0, 0, 50.0f / 255.0f);
            if (Global.character_.weapon_advanced_materials.ContainsKey(type))
            {
                haveCount = (uint)(Global.character_.weapon_advanced_materials[type].count);
                m_weaponAdvancedCtrl.m_weaponAdvancedDictOfStarUp[type] = count;
                if (haveCount >= count)
                {
                    m_weaponAdvancedCtrl.m_weaponAdvancedMaterialOfStarupList[index].m_lbCount.text = count.ToString() + "/" + count.ToString();
                    return true;
                }
                else
                {
                    m_weaponAdvancedCtrl.m_weaponAdvancedMaterialOfStarupList[index].m_lbCount.text = "[ff0000]" + haveCount.ToString() + "[-]/" + count.ToString();
                    return false;
                }
            }
            else
            {
                m_weaponAdvancedCtrl.m_weaponAdvancedMaterialOfStarupList[index].m_lbCount.text = "[ff0000]" + 0 + "[-]/" + count.ToString();
                return false;
            }
        }
        else
        {
            m_weaponAdvancedCtrl.m_weaponAdvancedMaterialOfStarupList[index].gameObject.SetActive(false);
            m_weaponAdvancedCtrl.m_materialDisOfStarUp[index].color = new Color(0, 0, 0, 23.0f / 255.0f);
            return true;
        }
    }

    /// <summary>
    /// 开始进阶
    /// </summary>
    public void StartWeaponAdvanced()
    {
        // Without a chosen material card, a choice box with text 134 is shown and nothing is sent.
        if (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_operCard == null)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(134), null);
            return;
        }

        // The button state from AutoAddMaterial decides the outcome. kNotMoney, kEnoughMaterial
        // and kNotMaterial each show their own message. Any other state sends the request if the
        // card can still advance.
        if (m_weaponAdvancedCtrl.m_btnState == WeaponAdvanced_Ctrl.BtnState.kNotMoney)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(30), null);
        }
        else if (m_weaponAdvancedCtrl.m_btnState == WeaponAdvanced_Ctrl.BtnState.kEnoughMaterial)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(42), null);
        }
        else if (m_weaponAdvancedCtrl.m_btnState == WeaponAdvanced_Ctrl.BtnState.kNotMaterial)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(43), null);
        }
        else
        {
            if (m_advancedCard.isCanWeaponAdvance())
            {
                // The packet carries the target card, the chosen material card and m_needMoney.
                // isbaptize is false for a type-7 material and true for type 9; other types keep
                // the packet's default. The materials come from m_weaponAdvancedDict, with each
                // count cast to int.
                CSWeaponAdcanced_0x213 pkt = new CSWeaponAdcanced_0x213();
                pkt.card_id = m_advancedCard.id;
                pkt.advanced_card_id = m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_operCard.id;

                pkt.money = (uint)m_weaponAdvancedCtrl.m_needMoney;
                if (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_operCard.template.type == 7)
                    pkt.isbaptize = false;
                else if (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_operCard.template.type == 9)
                    pkt.isbaptize = true;
                foreach (KeyValuePair<uint, uint> Pair in m_weaponAdvancedCtrl.m_weaponAdvancedDict)
                {
                    game.net.data.CtoS.Material tmp_material = new game.net.data.CtoS.Material();
                    tmp_material.id = Pair.Key;
                    tmp_material.count = (int)Pair.Value;
                    pkt.dog_food_id.Add(tmp_material);
                }
                // The animation data and the final-select panel are prepared from the current card
                // before the request goes out. The reply is handled by
                // sc_AdvancedWeaponCard_0x213.
                setSuccessAnimData();
                m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl.Init(m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard);
                Global.PlaySystemSound("advanced_weapon", "button");
                Global.m_client.Send<CSWeaponAdcanced_0x213>((ushort)0x213, pkt, sc_AdvancedWeaponCard_0x213);
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1590), null);
            }
        }

    }

    /// <summary>
    /// 开始提升
    /// </summary>
    public void StartWeaponStarUp()
    {
        // Star-up is refused with text 1950 when the card cannot star up. Only the kCan state
        // sends; the two listed refusal states show messages, and any other state does nothing.
        if (m_advancedCard.isCanWeaponStarUp())
        {
            if (m_weaponAdvancedCtrl.m_btnStateOfStarUp == WeaponAdvanced_Ctrl.BtnStateOfStarUp.kNotMoney)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(30), null);
            }
            else if (m_weaponAdvancedCtrl.m_btnStateOfStarUp == WeaponAdvanced_Ctrl.BtnStateOfStarUp.kEnoughMaterial)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(33), null);
            }
            else if (m_weaponAdvancedCtrl.m_btnStateOfStarUp == WeaponAdvanced_Ctrl.BtnStateOfStarUp.kCan)
            {
                CSWeaponStarUp_0x244 pkt = new CSWeaponStarUp_0x244();
                pkt.card_id = m_advancedCard.id;
                // The money comes from the controller's result_weapon_advanced row, and the card
                // ids come from dog_food_ids. The materials are copied from the star-up dictionary
                // that AutoAddMaterialOfStarUp filled.
                pkt.money = m_weaponAdvancedCtrl.result_weapon_advanced.money;

                for (int i = 0; i < m_weaponAdvancedCtrl.dog_food_ids.Count; i++)
                {
                    pkt.dog_food_card_id.Add(m_weaponAdvancedCtrl.dog_food_ids[i]);
                }

                foreach (KeyValuePair<uint, uint> Pair in m_weaponAdvancedCtrl.m_weaponAdvancedDictOfStarUp)
                {
                    game.net.data.CtoS.Material tmp_material = new game.net.data.CtoS.Material();
                    tmp_material.id = Pair.Key;
                    tmp_material.count = (int)Pair.Value;
                    pkt.weapon_material.Add(tmp_material);
                }

                Global.PlaySystemSound("advanced_weapon", "button");
                Global.m_client.Send<CSWeaponStarUp_0x244>((ushort)0x244, pkt, sc_AdvancedWeaponStarup_0x244);
            }
        }
        else
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1950), null);
        }
    }

    /// <summary>
    /// 武器进阶提升协议
    /// </summary>
    public void sc_AdvancedWeaponStarup_0x244(object pktObj, object arg)
    {
        // A null packet is ignored. Any result other than 1 goes to HandlePacketError.
        if (null == pktObj) return;
        SCWeaponStarUp_0x244 pkt = pktObj as SCWeaponStarUp_0x244;
        if (pkt.result == 1)
        {
            // On success the screen leaves star-up mode and redraws the name and star text from
            // the updated card. One "star" is appended per rating, so a 4-star weapon gives four
            // copies.
            m_weaponAdvancedCtrl.switchStarUpMode();

            //根据卡牌id找出卡牌的信息
            Database.Card card = Global.character_.GetCard(pkt.idcard);

            //设置卡牌名称
            m_weaponAdvancedCtrl.m_lbWeaponName.text = card.weapon.template.name;

            //设置星级
            m_weaponAdvancedCtrl.m_lbWeaponStar.text = string.Empty;
            for (int i = 0; i < card.weapon.template.star; i++)
                m_weaponAdvancedCtrl.m_lbWeaponStar.text += "star";

            // The attribute panel and the star-up animation are refreshed from the updated card.
            // The bottom buttons and circular button are then reset, and the role plane is
            // emptied.
            m_weaponAdvancedCtrl.m_weaponAttributeInfoCtrl.InitBefore(card);
            m_weaponAdvancedCtrl.m_weaponStarUpAnimCtrl.Init(card, m_weaponAdvancedCtrl.m_specTex, m_weaponAdvancedCtrl.portrait_effect_texture.mainTexture);

            m_weaponAdvancedCtrl.switchBottomButton(WeaponAdvanced_Ctrl.AdvancedState.kNormalAdvanced);
            m_weaponAdvancedCtrl.m_objRBCircularAdvanced.SetActive(false);
            m_weaponAdvancedCtrl.m_rspWeaponCard.card = null;
        }
        else
        {
            BaseUI.HandlePacketError(pkt.result);
        }
    }

    /// <summary>
    /// 武器进阶协议
    /// </summary>
    public void sc_AdvancedWeaponCard_0x213(object pktObj, object arg)
    {
        // A null packet is ignored and a failing result goes to HandlePacketError. On success the
        // money labels are reset, and the selected card is reloaded from the character by
        // pkt.idcard.
        if (null == pktObj) return;
        SCWeaponAdcanced_0x213 pkt = pktObj as SCWeaponAdcanced_0x213;
        if (pkt.result == 1)
        {
            m_weaponAdvancedCtrl.m_needMoney = 0;
            m_weaponAdvancedCtrl.m_lbneedCost.text = m_weaponAdvancedCtrl.m_needMoney.ToString();
            m_weaponAdvancedCtrl.m_lbhaveCost.text = Global.character_.money.ToString();

            m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard = Global.character_.GetCard(pkt.idcard);
            // m_willRemoveCard must be non-null here because it is written without checks. For a
            // baptize result, its weapon becomes the one returned in pkt.weapons[0], looked up in
            // the character's weapons, and its level is set from the selected card's weapon level.
            if (pkt.isbaptize)
            {
                Database.Weapon getWeapon = Global.character_.weapons[pkt.weapons[0].id];
                //备份一个武器，做对比用
                m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard.weapon = getWeapon;
                m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard.level = (ushort)m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard.weapon.level;
            }
            else
            {
                //备份等级,用来做比较
                m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard.weapon.level = m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard.weapon.level;

                //临时强行减级
                if ((m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard.weapon.template.star >= 5)&& (m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard.weapon.level > 80))
                {
                    m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard.weapon.level = 80;
                }
            }

            // A five-baptize result replaces the comparison weapon again, this time through
            // GetWeapon, and copies the level onto that weapon.
            if (pkt.is_five_baptize)
            {
                m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard.weapon = Global.character_.GetWeapon(pkt.weapons[0].id);
                m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard.weapon.level = (ushort)m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_selectedAdvancedCard.weapon.level;
            }

            // The main weapon icon is refreshed unless the reply reports an exchange. The
            // final-select panel then receives the comparison card, the success animation plays,
            // and teaching step 8 is marked done.
            if (!pkt.isexchange)
            {
                m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.onMainWeaponAdvanced(LoadTexture(m_advancedCard.weapon.icon));
            }
            m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl.SetAfterWeapon(m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard);
            m_weaponAdvancedCtrl.IntensitySuccessAnim();
            Teaching_Ctrl.FinishTeachingForUI(8);
        }
        else
        {
           BaseUI.HandlePacketError(pkt.result);
        }
    }

    /// <summary>
    /// Gives the advance animation the target's portrait texture, the target card, the comparison
    /// card and this UI, so it can show the result when the reply arrives.
    /// </summary>
    public void setSuccessAnimData()
    {
        Texture textureOldCard = LoadTexture(m_advancedCard.portrait);

        m_weaponAdvancedCtrl.m_weaponAdvancedAnimCtrl.Init(textureOldCard, m_advancedCard, m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard, this);
    }

    #region 获得武器相关

    /// <summary>
    /// 获得武器图片信息
    /// </summary>
    /// <returns></returns>
    public Texture getWeaponTexture(Database.Card card)
    {
        // Loads the card's icon by name. Reloading queues icons only for owned cards of types 1, 7
        // and 4.
        return LoadTexture(card.icon);
    }

    /// <summary>
    /// 如何获得武器卡
    /// </summary>
    public void HowGetWeaponCard()
    {
        // Opens the TooltipUI component on the same GameObject with source id 30.
        GetComponent<TooltipUI>().MyLoadingComefrom(30, true);
    }

    //可见
    public override void Visible()
    {
        // The base view becomes visible first, then the selection controller.
        base.Visible();
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.Visible();
    }

    public override void Hide()
    {
        // Returns pooled planes, hides the selection list, restores colours changed on cards that
        // could not rank up, and hides the two weapon panels.
        base.Hide();
        RoleSelectPool.Instance.Reset();
        m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.Hide();
        m_weaponAdvancedCtrl.ResetNotCanRankUpCardToColours();
        m_weaponAdvancedCtrl.m_objPleaseSelectWeapon.SetActive(false);
        m_weaponAdvancedCtrl.m_objShowSelectedWeapon.SetActive(false);
    }
    #endregion

    public void cs_card_weapon_slot_equip_0x718(uint cardid, uint weaponSlotid)
    {

        // Only one request can be pending; later calls return until the reply clears the flag.
        if (!sended)
        {
            sended = true;
            CSCardWeaponSlotEquip_0x718 sCSCardWeaponSlotEquip = new CSCardWeaponSlotEquip_0x718();
            sCSCardWeaponSlotEquip.cardid = cardid;
            sCSCardWeaponSlotEquip.weapon_slot_id = weaponSlotid;
            Global.m_client.Send<CSCardWeaponSlotEquip_0x718>((ushort)0x718, sCSCardWeaponSlotEquip, sc_card_weapon_slot_equip_0x718);
        }
    }

    public void sc_card_weapon_slot_equip_0x718(object pktObj, object arg)
    {
        // The flag is cleared before the null check, so even an empty reply allows the next
        // request. On success every other registered slot switches to its sub state and the chosen
        // slot to main. The indexer throws if that slot id was never registered by
        // SetWeaponSlotImprove.
        sended = false;
        if (null == pktObj) return;
        SCCardWeaponSlotEquip_0x718 pkt = pktObj as SCCardWeaponSlotEquip_0x718;
        if (pkt.result == 1)
        {
            foreach (CardWeaponSlotImprove_Ctrl temp in m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl.Values)
            {
                if (temp.m_slotid != pkt.weapon_slot_id)
                {
                    temp.onSetSub();
                }
            }
            m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.m_dicWeaponSlotImproveCtrl[pkt.weapon_slot_id].onSetMain();
            // After the main weapon changes, the icon is refreshed and the role plane card and
            // comparison card are cleared together. Selection marks are reset, and star-up mode is
            // left so that it does not carry over to the new weapon.
            m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.setWeaponTexture(LoadTexture(m_advancedCard.weapon.icon));

            m_weaponAdvancedCtrl.onMainWeaponChange();
            m_weaponAdvancedCtrl.m_rspWeaponCard.card = m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_willRemoveCard = null;
            m_weaponAdvancedCtrl.m_rspWeaponCard.isSelect = false;
            m_weaponAdvancedCtrl.m_selectWeaponAdvancedCtrl.m_prevSelectedObj = null;
            if (m_weaponAdvancedCtrl.m_isStarUpMode)
            {
                m_weaponAdvancedCtrl.switchStarUpMode();
            }
        }
        else
        {
            BaseUI.HandlePacketError(pkt.result);
        }
    }

    /// <summary>
    /// Static callback from WeaponFinalSelect_Ctrl, registered in Show. It returns the controller
    /// to its initial state and refreshes the main weapon icon from the card's current weapon.
    /// </summary>
    public void onFinalSelectNewWeapon()
    {
        m_weaponAdvancedCtrl.ReturnInitState();
        m_weaponAdvancedCtrl.m_selectMainWeaponCrtl.onMainWeaponAdvanced(LoadTexture(m_advancedCard.weapon.icon));
    }
}
