/*
 * Drives the star-up and advancement (evo) screen for one card, switching between this panel and a
 * role/fodder selection panel held by SelectFodder_ctrl. The StarUpUI given to Init is the shared
 * state: its m_isChildView, m_isBringRole and m_isAgainLoading flags decide which panel Visible
 * opens and where each return button leads, and its m_starUpCard is the card shown. registerReturn
 * reads m_starUpUI, so it needs Init or an assigned m_starUpUI first. Picks come back through
 * SelectSure or the static RoleSelectPlane_ctrl delegate. After an advancement,
 * AdvancedSuccessAnim schedules setIsCanReturnTrue, which sets m_isCanReturn and plays any pending
 * evo animation.
 */
using UnityEngine;
using Database;

public class StarUp_Ctrl : Base_ctrl {
    public StarUpUI m_starUpUI;
    public SelectFodder_ctrl m_selectFodderCtrl;

    public UITexture portrait_effect_texture;

    public TweenResetPlay m_trpRenTex;
    public UITexture[] m_firstRenLightTex;
    public UITexture[] m_secondRenLightTex;
    public UIButton m_btnReturn;
    public UIButton m_btnExchangeRole;

    public GameObject m_ren_light1;
    public GameObject m_ren_light2;

    /// <summary>
    /// True while the advancement view is shown. GotoStarUpView and GotoEvoUpView each return at
    /// once unless it holds the opposite value, so tapping the current tab again does nothing.
    /// </summary>
    public bool m_isEvo = true;

    public RoleSelectPlane_ctrl m_dogFoodCard;
    public GameObject m_trsDogFoodCard;
    public TweenResetPlay m_starUpBallAnim;
    public GameObject m_objStarUpLight;

    public TweenResetPlay m_trpRenLight1;
    public TweenResetPlay m_trpRenLight2;

    public GameObject m_objStarUpLock;
    public GameObject m_objCanStarUpBtn;
    public GameObject m_objStarUpBtnSelected;

    public GameObject m_objEvoView;
    public GameObject m_objStarUpView;

    public StarUpAndEvoInfo_Ctrl m_starUpAndEvoInfoCtrl;

    /// <summary>
    /// Each navigation method returns early while this is false; setIsCanReturnTrue sets it back to
    /// true.
    /// </summary>
    public bool m_isCanReturn = true;

    /// <summary>
    /// The fodder card picked in SelectSure, taken as the first entry of m_dogFoodList. It is
    /// passed to the info and evo animation controls, and RoleAdvanced does nothing while it is
    /// null.
    /// </summary>
    public Card m_realDogFoodCard;

    public GameObject m_objBtnAdvanced;
    public GameObject m_objBtnStarUp;

    public GameObject m_trsBeforeStarUpCard;
    public GameObject m_trsAfterStarUpCard;

    //星级提升前后加号按钮
    public RoleSelectPlane_ctrl m_beforeRoleCard;
    public RoleSelectPlane_ctrl m_afterRoleCard;

    public StarUpAnim_Ctrl m_starUpAnimCtrl;

    public EvoUpAnim_Ctrl m_evoUpAnimCtrl;

    /// <summary>
    /// Holds the result of m_evoUpAnimCtrl.Init; setIsCanReturnTrue plays the evo animation only
    /// while it is true.
    /// </summary>
    public bool m_isShowEvoUpAnim = false;
    
    public void Init(StarUpUI _ui)
    {
        // baseui and m_starUpUI refer to the same StarUpUI.
        baseui = m_starUpUI = _ui;
    }

    public void SetPortraitTexture(Texture tex)
    {
        if (tex == null)
            return;

        portrait_effect_texture.mainTexture = tex;
    }

    public void SetRoleTexInLight(Texture tex)
    {
        if (tex == null)
            return;

        for (int i = 0; i < m_firstRenLightTex.Length; ++i)
        {
            m_firstRenLightTex[i].mainTexture = tex;
        }

        for (int i = 0; i < m_secondRenLightTex.Length; ++i)
        {
            m_secondRenLightTex[i].mainTexture = tex;
        }
    }

    /// <summary>
    /// Passing true shows this panel and hides the selection panel; false does the reverse and
    /// refreshes the selection panel's bottom label. needMoney is reset to zero in both cases.
    /// </summary>
    public void isShowIntensifyPlane(bool tempBool)
    {
        m_selectFodderCtrl.needMoney = 0;

        if (tempBool)
        {
            this.gameObject.SetActive(true);
            m_selectFodderCtrl.Hide();
        }
        else
        {
            this.gameObject.SetActive(false);
            m_selectFodderCtrl.Visible();
            m_selectFodderCtrl.setBottomLabel();
        }
    }

    /// <summary>
    /// Opens the selection panel in role-pick mode. The static delegate routes a tapped role to
    /// SelectCompleteGotoIntensify, and m_isChildView set to true makes Visible restore this mode
    /// later.
    /// </summary>
    public void GotoSelectRole()
    {
        if (!m_isCanReturn)
            return;

        // 加强界面中用于选择上阵武将的界面状态
        m_selectFodderCtrl.SetSelectDog(true);

        // 武将选择界面点击选中武将之后的逻辑
        RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);

        // 用来做奇异的返回逻辑
        m_starUpUI.m_isChildView = true;

        m_selectFodderCtrl.m_intensifySelectInfoCtrl.gameObject.SetActive(false);
        m_starUpUI.addSelectRole();

        isShowIntensifyPlane(false);
    }

    /// <summary>
    /// Fodder mode clears the static delegate, so tapping a card does not reload the screen; the
    /// pick is confirmed through SelectSure instead.
    /// </summary>
    public void GotoSelectDogFood()
    {
        if (!m_isCanReturn)
            return;

        m_selectFodderCtrl.SetSelectDog(false);

        RoleSelectPlane_ctrl.SetSelectedDelegate(null);
        m_starUpUI.m_isChildView = false;

        m_starUpUI.addDogFood();
        isShowIntensifyPlane(false);
    }

    public void SelectCompleteGotoIntensify(uint id, RoleSelectPlane_ctrl rp)
    {
        // If the dictionary entry is null, the previous m_operCard is kept and reloaded.
        if (Global.character_.cards[id] != null)
            m_selectFodderCtrl.m_operCard = Global.character_.cards[id];

        SelectRoleAfterSomethingSetting();

        portrait_effect_texture.gameObject.SetActive(true);
        ResetNotCanStarUpCardToColours();

        // Reloads the screen with the chosen card, then empties the selection dictionary and the
        // pool so the next list starts fresh.
        m_starUpUI.MyLoadingAgain(m_selectFodderCtrl.m_operCard);
        m_selectFodderCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
    }

    /// <summary>
    /// Button rule: advanced at 6 or more shows the star-up button, below 6 shows the lock. A star
    /// of 5 or more then hides all three, so advanced 7 with star 5 shows none of them.
    /// </summary>
    public void SelectRoleAfterSomethingSetting()
    {
        if (m_selectFodderCtrl.m_operCard.advanced >= 6)
        {
            m_objStarUpLock.SetActive(false);
            m_objCanStarUpBtn.SetActive(true);
            m_objStarUpBtnSelected.SetActive(false);
        }
        else
        {
            m_objStarUpLock.SetActive(true);
            m_objCanStarUpBtn.SetActive(false);
            m_objStarUpBtnSelected.SetActive(false);
        }

        if (m_selectFodderCtrl.m_operCard.star >= 5)
        {
            m_objStarUpLock.SetActive(false);
            m_objCanStarUpBtn.SetActive(false);
            m_objStarUpBtnSelected.SetActive(false);
        }
    }

    /// <summary>
    /// The info refresh passes false, so the evo animation is not prepared here. The star-up
    /// animation control gets the card and its image texture before the before/after cards are
    /// added.
    /// </summary>
    public void GotoStarUpView()
    {
        if (!m_isEvo)
            return;

        if (!m_isCanReturn)
            return;

        m_isEvo = false;

        m_objEvoView.SetActive(false);
        m_objStarUpView.SetActive(true);

        expInformationManage(false);

        if (m_starUpAnimCtrl != null)
            m_starUpAnimCtrl.Init(m_starUpUI.m_starUpCard, m_starUpUI.LoadTexture(m_starUpUI.m_starUpCard.image), m_starUpUI);

        m_objBtnAdvanced.SetActive(false);
        m_objBtnStarUp.SetActive(true);

        m_starUpUI.AddBeforeAfterCard();
    }

    public void GotoEvoUpView()
    {
        if (m_isEvo)
            return;

        if (!m_isCanReturn)
            return;

        m_isEvo = true;

        m_objEvoView.SetActive(true);
        m_objStarUpView.SetActive(false);

        m_objBtnAdvanced.SetActive(true);
        m_objBtnStarUp.SetActive(false);

        expInformationManage(true);
    }

    /// <summary>
    /// The info panel is refreshed on every call. Only the evo branch prepares the evo animation
    /// with the portrait texture and records whether it should play.
    /// </summary>
    public void expInformationManage(bool isEvo)
    {
        m_starUpAndEvoInfoCtrl.Init(isEvo, m_starUpUI.m_starUpCard, m_realDogFoodCard);

        if (isEvo)
        {
            m_isShowEvoUpAnim = m_evoUpAnimCtrl.Init(m_starUpUI.m_starUpCard, m_realDogFoodCard, m_starUpUI.LoadTexture(m_starUpUI.m_starUpCard.portrait));
        }
    }

    /// <summary>
    /// Applies the same button rule as SelectRoleAfterSomethingSetting, but reads
    /// m_starUpUI.m_starUpCard instead of the selection panel's m_operCard.
    /// </summary>
    public void specShowInfo()
    {
        if (m_starUpUI.m_starUpCard.advanced >= 6)
        {
            m_objStarUpLock.SetActive(false);
            m_objCanStarUpBtn.SetActive(true);
            m_objStarUpBtnSelected.SetActive(false);
        }
        else
        {
            m_objStarUpLock.SetActive(true);
            m_objCanStarUpBtn.SetActive(false);
            m_objStarUpBtnSelected.SetActive(false);
        }

        if (m_starUpUI.m_starUpCard.star >= 5)
        {
            m_objStarUpLock.SetActive(false);
            m_objCanStarUpBtn.SetActive(false);
            m_objStarUpBtnSelected.SetActive(false);
        }
    }

    /// <summary>
    /// The selection panel's return handler is replaced with Set: Return normally, or
    /// SelectDogFoodReturn when a role was brought in.
    /// </summary>
    public void registerReturn()
    {
        EventDelegate.Add(m_selectFodderCtrl.m_btnSure.onClick, SelectSure);
        EventDelegate.Add(m_btnReturn.onClick, MainViewReturn);
        EventDelegate.Add(m_btnExchangeRole.onClick, MainViewReturn);

        if (!m_starUpUI.m_isBringRole)
            EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, this.Return);
        else
            EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, SelectDogFoodReturn);
    }

    /// <summary>
    /// When m_isAgainLoading equals m_isBringRole, StarUpUI handles the return. Otherwise the
    /// screen goes back to role selection with the return sound. MainViewReturn uses the same test
    /// with the branches swapped.
    /// </summary>
    public void Return()
    {
        if (!m_isCanReturn)
            return;

        ResetAllAnim();

        // 刷新显示
        if (m_starUpUI.m_isAgainLoading == m_starUpUI.m_isBringRole)
        {
            m_starUpUI.Return();
        }
        else
        {
            GotoSelectRole();
            Global.PlaySystemSound("general", "return");
        }
    }

    /// <summary>
    /// Discards the pending fodder pick and shows this panel again.
    /// </summary>
    public void SelectDogFoodReturn()
    {
        RoleSelectPool.Instance.Reset();

        m_selectFodderCtrl.m_dictRoleSelect.Clear();
        m_selectFodderCtrl.m_dogFoodList.Clear();

        isShowIntensifyPlane(true);
    }

    /// <summary>
    /// In fodder mode an empty list acts like cancel. Otherwise the first listed card becomes
    /// m_realDogFoodCard and is shown either in the existing m_dogFoodCard or through
    /// addDogFoodCard, and the evo info is rebuilt. In role mode an operated card is required
    /// before reloading. Both paths end by clearing the selection state.
    /// </summary>
    public void SelectSure()
    {
        if (!m_selectFodderCtrl.m_isSelectDog)
        {
            if (m_selectFodderCtrl.m_dogFoodList.Count == 0)
            {
                SelectDogFoodReturn();

                return;
            }

            isShowIntensifyPlane(true);

            ResetAllAnim();

            if (m_selectFodderCtrl.m_dogFoodList.Count > 0)
                m_realDogFoodCard = m_selectFodderCtrl.m_dogFoodList[0];
            m_selectFodderCtrl.m_dogFoodList.Clear();

            if (m_dogFoodCard != null)
            {
                m_dogFoodCard.Init(m_starUpUI, m_realDogFoodCard);
                m_dogFoodCard.SetShowComponent();
                // With the collider off, the displayed fodder card does not respond to taps.
                m_dogFoodCard.m_collider.enabled = false;
            }
            else
            {
                m_starUpUI.addDogFoodCard(m_realDogFoodCard);
            }

            expInformationManage(true);
        }
        else
        {
            if (!isSelectedRole())
                return;

            SelectRoleAfterSomethingSetting();

            portrait_effect_texture.gameObject.SetActive(true);
            ResetNotCanStarUpCardToColours();

            m_starUpUI.MyLoadingAgain(m_selectFodderCtrl.m_operCard);
        }

        m_selectFodderCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
    }

    public bool isSelectedRole()
    {
        // With no operated card, an inform box with text 142 is shown and false is returned.
        if (m_selectFodderCtrl.m_operCard == null)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(142), null);
            return false;
        }

        return true;
    }

    public void MainViewReturn()
    {
        if (!m_isCanReturn)
            return;
        
        ResetAllAnim();

        // 刷新显示
        if (m_starUpUI.m_isAgainLoading == m_starUpUI.m_isBringRole)
        {
            // Rebinds the selection panel's return button to Return, replacing the
            // SelectDogFoodReturn that registerReturn may have set, before going back to role
            // selection.
            EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, this.Return);
            GotoSelectRole();
            Global.PlaySystemSound("general", "return");
        }
        else
        {
            m_starUpUI.Return();
        }
    }

    public void GotoMainUI()
    {
        if (!m_isCanReturn)
            return;

        // Reloads whichever main screen MainUI.m_state names; any other state does nothing.
        if (MainUI.m_state == MainUI.State.kMainUI)
            UIManager.getUI<MainUI>().MyLoading();
        else if (MainUI.m_state == MainUI.State.kMapUI)
            UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
    }

    /// <summary>
    /// The static delegate is set first, according to m_isChildView. With m_isChildView and
    /// m_isBringRole both set, this panel itself is shown. Otherwise the selection panel opens in
    /// role or fodder mode by m_isChildView, m_isAgainLoading is cleared, and this panel is hidden.
    /// </summary>
    public override void Visible()
    {
        base.Visible();

        m_selectFodderCtrl.registerDelegate();

        if (m_starUpUI.m_isChildView)
        {
            RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);
        }
        else
        {
            RoleSelectPlane_ctrl.SetSelectedDelegate(null);
        }

        if (m_starUpUI.m_isChildView && m_starUpUI.m_isBringRole)
        {
            this.gameObject.SetActive(true);
        }
        else
        {
            m_selectFodderCtrl.gameObject.SetActive(true);

            m_starUpUI.m_isAgainLoading = false;
            if (m_starUpUI.m_isChildView)
                m_starUpUI.addSelectRole();
            else
                m_starUpUI.addDogFood();
            m_selectFodderCtrl.gameObject.SetActive(true);
            this.gameObject.SetActive(false);
        }
    }

    public override void Hide()
    {
        base.Hide();

        // 重置为非加强界面状态
        m_starUpUI.m_isBringRole = false;
    }

    /// <summary>
    /// Turns off the black mask on each listed role card that cannot star up.
    /// </summary>
    public void ResetNotCanStarUpCardToColours()
    {
        foreach (RoleSelectPlane_ctrl tempCtrl in m_selectFodderCtrl.m_dictRoleSelect.Values)
        {
            if (tempCtrl.card.isRoleType() && !tempCtrl.card.isCanRoleStarUp())
            {
                tempCtrl.m_sprBlackMask.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Advances directly when the fodder card is original or product-type. Any other fodder first
    /// asks through a choice box, and advancedOk proceeds only on confirm.
    /// </summary>
    public void RoleAdvanced()
    {
        if (null != m_realDogFoodCard)
        {
            if (m_realDogFoodCard.isOriginal() || m_realDogFoodCard.template.type == (uint)Global.CARD_TYPE.product)
            {
                m_starUpUI.RoleAdvanced();
            }
            else
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(587), new MessageBox_ctrl.delBtnSure(advancedOk));
            }
        }
    }

    void advancedOk(bool bOK, object arg)
    {
        if (bOK)
        {
            m_starUpUI.RoleAdvanced();
        }
    }

    public void RoleStarUp()
    {
        m_starUpUI.RoleStarUp();
    }

    public void ShowHelpMessage()
    {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(535), Global.getText(536));
    }

    /// <summary>
    /// Plays the light, ball and portrait tweens, refreshes the info and buttons, then schedules
    /// setIsCanReturnTrue after 3 seconds. Invoke looks the method up by its string name, so
    /// renaming it stops the call.
    /// </summary>
    public void AdvancedSuccessAnim()
    {
        m_objStarUpLight.SetActive(true);
        m_starUpBallAnim.ResetAndPlayForward();

        m_ren_light1.SetActive(true);
        m_ren_light2.SetActive(true);
        m_trpRenLight1.ResetAndPlayForward();
        m_trpRenLight2.ResetAndPlayForward();

        portrait_effect_texture.gameObject.SetActive(true);
        m_trpRenTex.ResetAndPlayForward();

        m_starUpAndEvoInfoCtrl.showEvoSuccessInfo(m_starUpUI.m_starUpCard);

        SelectRoleAfterSomethingSetting();
        Invoke("setIsCanReturnTrue", 3f);
    }

    /// <summary>
    /// Hides this panel and hands playback to m_starUpAnimCtrl, which GotoStarUpView set up with
    /// the card.
    /// </summary>
    public void StarUpSuccessAnim()
    {
        this.gameObject.SetActive(false);
        m_starUpAnimCtrl.PlayAnim();
    }

    /// <summary>
    /// Returns every tween to its start and hides the light objects; the portrait texture object is
    /// left active.
    /// </summary>
    public void ResetAllAnim()
    {
        m_ren_light1.SetActive(false);
        m_ren_light2.SetActive(false);
        m_starUpBallAnim.ResetAllTweenToBeginning();
        m_trpRenLight1.ResetAllTweenToBeginning();
        m_trpRenLight2.ResetAllTweenToBeginning();

        m_objStarUpLight.SetActive(false);

        portrait_effect_texture.gameObject.SetActive(true);
        m_trpRenTex.ResetAllTweenToBeginning();
    }

    public void HideMyself(GameObject obj)
    {
        if (obj != null)
            obj.SetActive(false);
    }

    /// <summary>
    /// The pending evo animation plays at most once, because the flag is cleared right after it
    /// starts.
    /// </summary>
    public void setIsCanReturnTrue()
    {
        m_isCanReturn = true;
        if (m_isShowEvoUpAnim)
        {
            m_evoUpAnimCtrl.playAnim();
            m_isShowEvoUpAnim = false;
        }
    }
}
