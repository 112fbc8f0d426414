/*
 * Drives the weapon enhancement screen. The player picks a weapon card, then picks material cards
 * into the slot array m_selectedDogFoodList, then sees a preview of the experience and level those
 * materials would give. After that, the success effect and the experience-bar animation play.
 * State is shared through m_selectFodderCtrl: its m_operCard is the weapon card being enhanced,
 * and its m_dogFoodList, m_dictRoleSelect and needMoney carry the selection between the picking
 * list and this panel. selectSureWeaponInfoManage must run after the slots are filled, because it
 * sets m_btnState and m_intensifyFlag and primes m_levelUpCtrl, whose registered callback
 * setIntensifyActive shows the result and clears the selection.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class IntensifyWeapon_Ctrl : IntensifyBase
{
    /// <summary>
    /// The owning screen, set by Init. Its m_isBringRole, m_isAgainLoading and m_isChildView flags
    /// decide which navigation path each handler takes.
    /// </summary>
    public IntensifyWeaponUI m_intensifyWeaponUI;
    public UILabel m_lbWeaponName;
    public UISprite m_sprWeaponIcon;

    public GameObject m_objSucceedAnim;
    public GameObject m_whiteBall;

    /// <summary>
    /// Animates the experience bar after an enhancement; registerReturn registers
    /// setIntensifyActive with it as its callback.
    /// </summary>
    public LevelUp_Ctrl m_levelUpCtrl;

    public UILabel m_lbExpShow;
    public UIProgressBar m_proBarEXP;
    public UIProgressBar m_proBar_Preview;
    public UILabel m_lbNowLevel;
    public UILabel m_lbNextLevel;
    public UILabel m_lbAddExp;
    public GameObject m_objArrows;
    public WeaponInfoInIntensify_Ctrl m_weaponInfoInIntensify;

    /// <summary>
    /// Level the weapon would reach with the current materials, as computed by getFinalLevel in
    /// selectSureWeaponInfoManage.
    /// </summary>
    public int finalLevel;
    int m_nowLv;
    int m_nextLv;

    public WeaponLevelUpResult_Ctrl m_wepaonLevelUpResultCtrl;

    /// <summary>
    /// Set true by selectSureWeaponInfoManage only when the preview crosses at least one level
    /// below the cap. resultShowInformation reads it and clears it.
    /// </summary>
    [HideInInspector]
    public bool m_intensifyFlag;

    public GameObject m_objSelectMainWeapon;
    public SelectMainWeapon_Ctrl m_selectMainWeaponCrtl;

    /// <summary>
    /// Add appends a handler, while Set replaces the whole handler list. The fodder panel's return
    /// button therefore ends up with only Return or only SelectDogFoodReturn, chosen by
    /// m_isBringRole.
    /// </summary>
    public override void registerReturn()
    {
        EventDelegate.Add(m_selectFodderCtrl.m_btnSure.onClick, SelectSure);
        EventDelegate.Add(m_btnReturn.onClick, MainViewReturn);
        EventDelegate.Add(m_btnExchangeRole.onClick, MainViewReturn);
        m_levelUpCtrl.setDel(setIntensifyActive);

        if (m_intensifyWeaponUI.m_isBringRole == false)
        {
            EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, Return);
        }
        else
        {
            EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, SelectDogFoodReturn);
        }
    }

    protected override void Start()
    {
        base.Start();
        // Keeps the cost label's starting colour in m_moneyColor; by Start the inspector-authored
        // colour is in place.
        m_moneyColor = m_lbhaveCost.color;
    }

    public override void Return()
    {
        ResetALLAnim();

        // When m_isAgainLoading equals m_isBringRole, the whole screen closes; otherwise the
        // player goes back to picking a weapon card. MainViewReturn uses the opposite mapping.
        if (m_intensifyWeaponUI.m_isAgainLoading == m_intensifyWeaponUI.m_isBringRole)
        {
            m_intensifyWeaponUI.Return();
        }
        else
        {
            GotoSelectRole();
            Global.PlaySystemSound("general", "return");
        }
    }

    /// <summary>
    /// 在进入选择界面时，强化界面右键，显示退出提示框
    /// 在开始进入界面时，退出界面回到进入前界面
    /// </summary>
    public void MainViewReturn()
    {
        // Ignored while m_isCanReturn is false; ResetALL sets it back to true.
        if (m_isCanReturn == false)
            return;
        ResetALLAnim();

        if (m_intensifyWeaponUI.m_isAgainLoading == m_intensifyWeaponUI.m_isBringRole)
        {
            // Rebinds the fodder return button to Return before leaving, since registerReturn may
            // have bound it to SelectDogFoodReturn.
            EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, Return);
            GotoSelectRole();
            Global.PlaySystemSound("general", "return");
        }
        else
        {
            m_intensifyWeaponUI.Return();
        }
    }

    /// <summary>
    /// 从进入选择返回到武器强化并更新武器
    /// </summary>
    public void SelectCompleteGotoIntensify(uint id, RoleSelectPlane_ctrl rp)
    {
        // Callback for a picked weapon card, registered by GotoSelectRole and Visible. It replaces
        // m_operCard only when the id maps to a card, then repeats the steps of the weapon branch
        // of SelectSure.
        if (Global.character_.cards[id] != null)
        {
            m_selectFodderCtrl.m_operCard = Global.character_.cards[id];
        }

        SelectRoleAfterSomethingSetting();

        // Adds the enhancement cost of each visible material slot onto needMoney.
        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            if (m_selectedDogFoodList[i].gameObject.activeSelf == true)
            {
                m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();
            }
        }

        selectSureWeaponInfoManage();
        ResetNotCanRankUpCardToColours();
        // Reloads the screen for the chosen card, then empties the picking selection and resets
        // the pooled list entries.
        m_intensifyWeaponUI.MyLoadingAgain(m_selectFodderCtrl.m_operCard);
        m_selectFodderCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
    }

    public void Init(IntensifyWeaponUI tempUI)
    {
        // Stores the screen in both baseui and m_intensifyWeaponUI; this class reads both, for
        // example baseui for LoadTexture and slot Init.
        baseui = m_intensifyWeaponUI = tempUI;
    }

    public override void GotoSelectRole()
    {
        if (m_isCanReturn == false)
        {
            return;
        }

        base.GotoSelectRole();
        // Marks the weapon-picking list as the open child view; Visible reads this to restore the
        // same list and callback.
        m_intensifyWeaponUI.m_isChildView = true;
        RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);
        m_intensifyWeaponUI.addSelectRole();
        m_selectFodderCtrl.m_intensifySelectInfoCtrl.gameObject.SetActive(false);
        isShowIntensifyPlane(false);
    }
    public override void IntensifySure()
    {

    }

    /// <summary>
    /// With m_isSelectDog true, this is the weapon-card branch: it mirrors
    /// SelectCompleteGotoIntensify but needs a picked card. Otherwise the confirmed materials are
    /// copied into the slots.
    /// </summary>
    public override void SelectSure()
    {
        if (m_selectFodderCtrl.m_isSelectDog == true)
        {
            if (isSelectedRole() == false)
                return;

            SelectRoleAfterSomethingSetting();

            for (int i = 0; i < m_selectedDogFoodList.Length; i++)
            {
                if (m_selectedDogFoodList[i].gameObject.activeSelf == true)
                {
                    m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();
                }
            }

            selectSureWeaponInfoManage();
            ResetNotCanRankUpCardToColours();
            m_intensifyWeaponUI.MyLoadingAgain(m_selectFodderCtrl.m_operCard);
            m_selectFodderCtrl.m_dictRoleSelect.Clear();
            RoleSelectPool.Instance.Reset();
        }
        else
        {
            foreach (RoleSelectPlane_ctrl rp in m_selectFodderCtrl.m_dictRoleSelect.Values)
            {
                rp.gameObject.GetComponent<BoxCollider>().enabled = true;
            }

            isShowIntensifyPlane(true);

            setAutoAddKeyActive(false, m_selectFodderCtrl.m_dogFoodList.Count);
            selectedDogFoodClear();

            // Fills slots in order from m_dogFoodList, so that list must not hold more cards than
            // there are slots, or the slot indexing fails.
            for (int i = 0; i < m_selectFodderCtrl.m_dogFoodList.Count; i++)
            {
                m_selectedDogFoodList[i].Init(baseui, m_selectFodderCtrl.m_dogFoodList[i]);
            }

            // Unlike the weapon branch, this sums the cost over slots holding a card rather than
            // over visible slots.
            for (int i = 0; i < m_selectedDogFoodList.Length; i++)
            {
                if (m_selectedDogFoodList[i].card != null)
                {
                    m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();
                }
            }


            // selectSureWeaponInfoManage below assigns m_btnState again from the preview, so the
            // final state comes from that preview.
            m_btnState = BtnState.kCan;
            selectSureWeaponInfoManage();
            ResetMoneyAndColor();
            // Emptied once its cards are in the slots; GotoSelectDogFood rebuilds it from the
            // slots through isInDogFoodList.
            m_selectFodderCtrl.m_dogFoodList.Clear();
        }

        m_selectFodderCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
    }
    public override void GotoSelectDogFood()
    {
        base.GotoSelectDogFood();
        m_intensifyWeaponUI.m_isChildView = false;
        // With a null callback, tapping a list entry selects it as material instead of returning
        // to this panel.
        RoleSelectPlane_ctrl.SetSelectedDelegate(null);
        m_intensifyWeaponUI.addSelectWeaponEnchant();
        foreach (Transform t in m_selectFodderCtrl.m_gridSelect.transform)
        {
            RoleSelectPlane_ctrl temp = t.gameObject.GetComponent<RoleSelectPlane_ctrl>();
            byte type = temp.card.template.function;
            // Marks materials whose function matches the weapon's type, and steroid cards; the
            // preview gives these full experience and others half.
            if ((type == m_selectFodderCtrl.m_operCard.weapon.template.type) || (type == (byte)(CardTemplate.TClass.CLASS_STEROID)))
            {
                //active arrow
                temp.m_objUp.SetActive(true);
            }

            // Materials already in slots are shown ticked and put back into m_dogFoodList, so the
            // picking list starts from the current selection.
            if (isInDogFoodList(temp.card) == true)
            {
                temp.isSelect = true;
                temp.m_blackSpriteTick.gameObject.SetActive(true);
                m_selectFodderCtrl.m_dogFoodList.Add(temp.card);
            }
        }

        m_selectFodderCtrl.init();
        isShowIntensifyPlane(false);
    }

    public void selectSureWeaponInfoManage()
    {
        // MaxCardLvExp holds the weapon's level cap from getCardLimitRank, not an experience
        // amount. thresholdForLevelUp is the experience needed to leave the current level.
        int MaxCardLvExp = m_selectFodderCtrl.m_operCard.weapon.getCardLimitRank();
        int thresholdForLevelUp = m_selectFodderCtrl.m_operCard.getWeaponNextEXP();

        m_lbWeaponName.text = m_selectFodderCtrl.m_operCard.weapon.template.name;

        string stars = string.Empty;
        // Builds the star text with one "star" per template star; for example, 3 stars gives
        // "starstarstar".
        for(int i = 0; i < m_selectFodderCtrl.m_operCard.weapon.template.star; ++i)
        {
            if (i < m_selectFodderCtrl.m_operCard.weapon.template.star)
                stars += "star";
        }
        m_lbStar.text = stars;
        // The icon name is offset from the weapon type by 12; for example, type 2 gives
        // "ui_function14".
        m_sprWeaponIcon.spriteName = "ui_function" + (12 + m_selectFodderCtrl.m_operCard.weapon.template.type).ToString();

        // At or above the cap the label shows text 451; below it, text 64 is followed by the
        // experience still needed.
        if ((uint)m_selectFodderCtrl.m_operCard.weapon.level >= MaxCardLvExp)
        {
            m_lbExpShow.text = Global.getText(451);
            m_btnState = BtnState.kMustRankUp;
        }
        else
        {
            m_lbExpShow.text = Global.getText(64) + (m_selectFodderCtrl.m_operCard.getWeaponNextEXP() - m_selectFodderCtrl.m_operCard.weapon.exp).ToString();
        }

        m_proBarEXP.value = (float)m_selectFodderCtrl.m_operCard.weapon.exp / m_selectFodderCtrl.m_operCard.getWeaponNextEXP();
        m_lbNowLevel.text = m_selectFodderCtrl.m_operCard.weapon.level.ToString() + "/" + m_selectFodderCtrl.m_operCard.weapon.getCardLimitRank().ToString();
        m_proBar_Preview.gameObject.SetActive(false);
        m_lbNextLevel.gameObject.SetActive(false);
        m_objArrows.SetActive(false);
        m_lbAddExp.gameObject.SetActive(false);
        m_lbExpShow.gameObject.SetActive(true);
        // Overrides the state set above. With no material in any slot, the state stays
        // kNotMaterial even at the cap.
        m_btnState = BtnState.kNotMaterial;

        if (isAllDogfoodNull() == false)
        {
            m_proBar_Preview.gameObject.SetActive(true);
            int tempEXP = 0;
            // Only TYPE_SYC material cards add experience. A card gives its full getProvideEXP
            // when its function matches the weapon type or is CLASS_STEROID; otherwise it gives
            // half, rounded down, so 301 becomes 150.
            for (int i = 0; i < m_selectedDogFoodList.Length; i++)
            {
                if (m_selectedDogFoodList[i].card != null)
                {
                    if (m_selectedDogFoodList[i].card.template.type == (byte)CardTemplate.TType.TYPE_SYC)
                    {
                        if (m_selectedDogFoodList[i].card.template.function != m_selectFodderCtrl.m_operCard.weapon.template.type &&
                            m_selectedDogFoodList[i].card.template.function != (byte)CardTemplate.TClass.CLASS_STEROID)
                        {
                            tempEXP += Mathf.FloorToInt(m_selectedDogFoodList[i].card.getProvideEXP() * 0.5f);
                        }
                        else
                        {
                            tempEXP += Mathf.FloorToInt(m_selectedDogFoodList[i].card.getProvideEXP());
                        }
                    }
                }
            }

            // Enough experience to level up while below the cap: shows the arrows and next level,
            // fills the preview bar, and sets m_intensifyFlag so the result panel can open after
            // the animation.
            if (m_selectFodderCtrl.m_operCard.weapon.exp + tempEXP >= thresholdForLevelUp && (uint)m_selectFodderCtrl.m_operCard.weapon.level < MaxCardLvExp)
            {
                m_objArrows.SetActive(true);
                m_lbNextLevel.gameObject.SetActive(true);
                m_lbExpShow.gameObject.SetActive(false);
                m_lbAddExp.text = "+" + tempEXP.ToString();
                m_lbAddExp.gameObject.SetActive(true);
                m_btnState = BtnState.kCan;
                m_intensifyFlag = true;
                m_proBar_Preview.value = 1.0f;
            }
            else if ((uint)m_selectFodderCtrl.m_operCard.weapon.level < MaxCardLvExp)
            {
                // Partial progress: for example, exp 40 plus 30 against a threshold of 100 gives
                // 0.7.
                m_proBar_Preview.value = (float)(m_selectFodderCtrl.m_operCard.weapon.exp + tempEXP) / (float)thresholdForLevelUp;
                m_lbAddExp.text = "+" + tempEXP.ToString();
                m_lbAddExp.gameObject.SetActive(true);
                m_lbExpShow.gameObject.SetActive(false);
                m_objArrows.SetActive(false);
                m_lbNextLevel.gameObject.SetActive(false);
                m_btnState = BtnState.kCan;
                m_intensifyFlag = false;
            }
            else if ((uint)m_selectFodderCtrl.m_operCard.weapon.level >= MaxCardLvExp)
            {
                // Reached only at the cap; the preview bar is hidden and the rank-up state is
                // kept.
                m_proBar_Preview.gameObject.SetActive(false);
                m_lbExpShow.text = Global.getText(451);
                m_lbExpShow.gameObject.SetActive(true);
                m_objArrows.SetActive(false);
                m_lbNextLevel.gameObject.SetActive(false);
                m_btnState = BtnState.kMustRankUp;
                m_intensifyFlag = false;
            }

            ResetMoneyAndColor();
            int excessEXP = 0;
            // excessEXP starts at 0 and stays 0 when getFinalLevel stops at the cap.
            finalLevel = getFinalLevel(tempEXP, (int)MaxCardLvExp, ref excessEXP);
            m_lbNextLevel.text = finalLevel.ToString() + "/" + MaxCardLvExp.ToString();
            m_nextLv = finalLevel;

            Texture t = baseui.LoadTexture(m_selectFodderCtrl.m_operCard.portrait);
            // Prepares the level-up result panel with the predicted level and the card's portrait.
            m_wepaonLevelUpResultCtrl.Init(m_selectFodderCtrl.m_operCard, finalLevel, t);

            // These values drive the bar animation of m_levelUpCtrl. It runs from the current exp
            // against the current threshold to excessEXP against the threshold for finalLevel,
            // crossing count levels.
            m_levelUpCtrl.startLevelUpExp = m_selectFodderCtrl.m_operCard.getWeaponNextEXP();

            m_levelUpCtrl.endLevelUpExp = m_selectFodderCtrl.m_operCard.getLevelUpWeaponEXP((uint)finalLevel);

            m_levelUpCtrl.startExp = (float)m_selectFodderCtrl.m_operCard.weapon.exp;
            m_levelUpCtrl.endEXP = excessEXP;

            m_levelUpCtrl.count = finalLevel - (int)m_selectFodderCtrl.m_operCard.weapon.level;

            m_levelUpCtrl.m_lbLevel.text = m_selectFodderCtrl.m_operCard.weapon.level.ToString() + "/" + m_selectFodderCtrl.m_operCard.weapon.getCardLimitRank().ToString();
            m_levelUpCtrl.m_level = (int)m_selectFodderCtrl.m_operCard.weapon.level;
            m_levelUpCtrl.m_levelLimit = (int)MaxCardLvExp;
            m_levelUpCtrl.m_light.SetActive(false);
        }
    }

    /// <summary>
    /// Spends totalExp level by level, starting from the weapon's current level and exp, comparing
    /// against getLevelUpWeaponEXP for each level. For example, with level 3, exp 40, totalExp 150
    /// and thresholds 100 then 120, the first pass carries 90 into level 4. The second pass stops
    /// with excessEXP 90 and returns 4. Reaching levelLimit returns the limit without writing
    /// excessEXP.
    /// </summary>
    public int getFinalLevel(int totalExp, int levelLimit, ref int excessEXP)
    {
        int tempLv = (int)m_selectFodderCtrl.m_operCard.weapon.level;
        int tempEXP = (int)m_selectFodderCtrl.m_operCard.weapon.exp;

        // totalExp never goes negative, because it is reduced only when the sum covers the
        // threshold; the loop ends at the cap or through the return.
        while (tempLv < levelLimit && totalExp >= 0)
        {
            int nextEXP = m_selectFodderCtrl.m_operCard.getLevelUpWeaponEXP((uint)tempLv);

            if (tempEXP + totalExp >= nextEXP)
            {
                totalExp = totalExp + tempEXP - nextEXP;
                // The weapon's current exp counts only in the first pass.
                tempEXP = 0;
                tempLv++;
            }
            else
            {
                excessEXP = tempEXP + totalExp;
                return tempLv;
            }
        }

        return tempLv;
    }

    /// <summary>
    /// 无特效  发包
    /// </summary>
    public void StartIntensify()
    {
        // Hands the request to the screen without playing any effect here.
        m_intensifyWeaponUI.StartIntensify();
    }

    /// <summary>
    /// 显示成功动画，播放强化特效
    /// </summary>
    public void IntensitySuccessAnim()
    {
        int count = 0;
        // Blocks taps and the enhance button while the effect plays; SuccessAnimSure turns the
        // colliders back on.
        setBoxColliderEnable(false);
        m_btnState = BtnState.kNotMaterial;

        m_ren_light1.SetActive(true);
        m_ren_light2.SetActive(true);
        portrait_effect_texture.gameObject.SetActive(true);

        // Rewinds every tween under the role display so that PlayForward at the end starts from
        // the beginning.
        m_objShowRole.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);

        setAddKeyActive(false);

        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            if (m_selectedDogFoodList[i].gameObject.activeSelf == true)
            {
                count++;
                m_selectedDogFoodList[i].ActiveCard();
            }
        }

        TweenAlpha tweenAlpha = m_ren_light1.GetComponent<TweenAlpha>();
        if (tweenAlpha != null)
        {
            // The glow lasts longer with more materials, counting at most four: 2 materials give
            // 1.6 seconds and 6 give 2.0.
            if (count > 4)
            {
                count = 4;
            }
            tweenAlpha.duration = count * 0.2f + 1.2f;
        }

        TweenHelper tweenScale = m_ren_light2.GetComponent<TweenHelper>();
        if (tweenScale != null)
        {
            // The scale effect starts 0.1 seconds after the glow's own delay.
            tweenScale.m_delay = tweenAlpha.delay + 0.1f;
        }

        // White ball sprites and first light textures start invisible so that their tweens fade
        // them in.
        UISprite[] whiteBallSprites = m_whiteBall.GetComponentsInChildren<UISprite>();
        foreach (UISprite s in whiteBallSprites)
        {
            s.alpha = 0.0f;
        }

        foreach (UITexture tex in m_firstRenLightTex)
        {
            tex.alpha = 0.0f;
        }

        m_objShowRole.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    public void SuccessAnimSure()
    {
        // Clears the selection, then restores the add buttons and the taps blocked during the
        // effect.
        ResetALL();
        setAddKeyActive(true);
        setBoxColliderEnable(true);
    }

    /// <summary>
    /// 显示经验条变化，开始增加经验
    /// </summary>
    public void setAndShowLevelUp()
    {
        // Starting m_levelUpCtrl begins the bar animation; setIntensifyActive is registered with
        // it as its callback.
        m_levelUpCtrl.gameObject.SetActive(true);
        m_levelUpCtrl.isStart = true;
        m_levelUpCtrl.m_isInitStart = true;


        Global.PlaySystemSound("general", "barIntensify");
        SoundEffectHandler.Instance.PlayVoice(m_intensifyWeaponUI.m_intensifyCard.idcard_template, 0x09, m_intensifyWeaponUI.m_intensifyCard.idcard_fashion);
    }

    public void playResultSound()
    {
        Global.PlaySystemSound("general", "intensify_result");
    }

    /// <summary>
    /// Sums material bonuses per key, with key 0 always present at 0. A card with function f other
    /// than 1 adds its enchant entry f's param to key f-1; for example, function 3 with param 10
    /// adds 10 to key 2. A function-1 card adds the params of entries 2 to 6 to keys 1 to 5. A
    /// missing entry makes the dictionary lookup throw.
    /// </summary>
    Dictionary<int, int> calculateWeaponAddition()
    {
        Dictionary<int, int> returnValue = new Dictionary<int, int>();
        returnValue[0] = 0;

        for (int i = 0; i < m_selectFodderCtrl.m_dogFoodList.Count; i++)
        {
            Database.Card card = m_selectFodderCtrl.m_dogFoodList[i];
            if (card.template.function != 1)
            {
                if (!returnValue.ContainsKey((int)card.template.function - 1))
                {
                    returnValue[(int)card.template.function - 1] = 0;
                }

                returnValue[(int)card.template.function - 1] += card.m_weaponEnchantDict[(uint)card.template.function].param;
            }
            else
            {
                for (int j = 1; j < 6; j++)
                {
                    if (!returnValue.ContainsKey(j))
                    {
                        returnValue[j] = 0;
                    }

                    returnValue[j] += Mathf.FloorToInt((float)card.m_weaponEnchantDict[(uint)(j + 1)].param);
                }
            }
        }

        return returnValue;
    }

    /// <summary>
    /// Rewinds and hides the effects on visible slots and on both lights, then clears the slots. It
    /// leaves colliders and add buttons off until SuccessAnimSure or setIntensifyActive(true) turn
    /// them on.
    /// </summary>
    public void ResetALLAnim()
    {
        setBoxColliderEnable(false);
        setAddKeyActive(false);

        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            if (m_selectedDogFoodList[i].gameObject.activeSelf == true)
            {
                m_selectedDogFoodList[i].gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                m_selectedDogFoodList[i].gameObject.SendMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                m_selectedDogFoodList[i].m_light.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                m_selectedDogFoodList[i].m_kuang.SetActive(false);
                m_selectedDogFoodList[i].m_star1.SetActive(false);
                m_selectedDogFoodList[i].m_star2.SetActive(false);
                m_selectedDogFoodList[i].m_light.SetActive(false);
            }
        }

        m_twaTexRen.enabled = false;

        selectedDogFoodClear();

        m_ren_light1.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        if (m_ren_light2 != null)
            m_ren_light2.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_ren_light1.SetActive(false);
        m_ren_light2.SetActive(false);
    }

    /// <summary>
    /// After the base handling, adds each filled slot's cost, taken from its enchant entry 2, onto
    /// needMoney.
    /// </summary>
    public override void SelectDogFoodReturn()
    {
        base.SelectDogFoodReturn();

        for (int i = 0; i < m_selectedDogFoodList.Length; i++)
        {
            if (m_selectedDogFoodList[i].card != null)
            {
                m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.m_weaponEnchantDict[2].money;
            }
        }
    }

    /// <summary>
    /// Removes the black mask from list entries whose card cannot be enhanced.
    /// </summary>
    public override void ResetNotCanRankUpCardToColours()
    {
        foreach (RoleSelectPlane_ctrl rp in m_selectFodderCtrl.m_dictRoleSelect.Values)
        {
            if (rp.card.isCanWeaponIntensity() == false)
            {
                rp.m_sprBlackMask.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Restores whichever picking list was open, with its matching card callback.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        m_selectFodderCtrl.registerDelegate();

        if (m_intensifyWeaponUI.m_isChildView == true)
        {
            RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);
        }
        else
        {
            RoleSelectPlane_ctrl.SetSelectedDelegate(null);
        }

        // 武器升阶之后选择材料进入了武器强化，强化之后经验条开始运动，等待调对应武器升级(武器升阶)
        // 当等待调取武器强化界面时从武器升阶界面到武器强化界面
        if (m_intensifyWeaponUI.m_isChildView == true && m_intensifyWeaponUI.m_isBringRole == true)
        {
            gameObject.SetActive(true);
        }
        else
        {
            // In every other case, m_isAgainLoading is cleared, the picking panel is shown and
            // this panel is hidden.
            m_intensifyWeaponUI.m_isAgainLoading = false;

            if (m_intensifyWeaponUI.m_isChildView == true)
            {
                m_intensifyWeaponUI.addSelectRole();
            }
            else
            {
                m_intensifyWeaponUI.addSelectWeaponEnchant();

                foreach (Transform t in m_selectFodderCtrl.m_gridSelect.transform)
                {
                    RoleSelectPlane_ctrl temp = t.gameObject.GetComponent<RoleSelectPlane_ctrl>();

                    // Materials already chosen are shown ticked; unlike in GotoSelectDogFood,
                    // m_dogFoodList is not refilled here.
                    if (isInSelectDog(temp.card) == true)
                    {
                        temp.isSelect = true;
                        temp.m_blackSpriteTick.gameObject.SetActive(true);
                    }

                    //增加强化材料箭头
                    byte type = temp.card.template.function;
                    if ((type == m_selectFodderCtrl.m_operCard.weapon.template.type) || (type == (byte)(CardTemplate.TClass.CLASS_STEROID)))
                    {
                        //active arrow
                        temp.m_objUp.SetActive(true);
                    }
                }
            }

            m_selectFodderCtrl.gameObject.SetActive(true);
            gameObject.SetActive(false);
        }
    }

    public override void Hide()
    {
        base.Hide();
        // Clearing m_isBringRole changes which handler registerReturn binds and which paths Return
        // and MainViewReturn take.
        m_intensifyWeaponUI.m_isBringRole = false;
    }

    public void OpenWeaponInfoDetails()
    {
        m_weaponInfoInIntensify.Init(m_selectFodderCtrl.m_operCard, m_intensifyWeaponUI);
        m_weaponInfoInIntensify.OpenMyself();
    }

    /// <summary>
    /// Callback for m_levelUpCtrl. False hides the weapon display and blocks taps; true restores
    /// both and shows the result. kMustRankUp is kept, so a capped weapon keeps its rank-up state.
    /// </summary>
    public void setIntensifyActive(bool m_bool)
    {
        m_objShowRole.SetActive(m_bool);
        setBoxColliderEnable(m_bool);

        if (m_btnState != BtnState.kMustRankUp)
        {
            m_btnState = BtnState.kNotMaterial;
        }

        if (m_bool)
        {
            resultShowInformation();
        }
    }

    public void resultShowInformation()
    {
        // Refreshes the bar and labels from the weapon's values after the enhancement.
        m_levelUpCtrl.m_isTouch = false;

        m_lbAddExp.gameObject.SetActive(false);
        m_proBarEXP.gameObject.SetActive(true);
        m_objArrows.SetActive(false);
        m_lbNextLevel.gameObject.SetActive(false);

        m_proBarEXP.value = (float)m_selectFodderCtrl.m_operCard.weapon.exp / m_selectFodderCtrl.m_operCard.getWeaponNextEXP();

        string str = (m_selectFodderCtrl.m_operCard.getWeaponNextEXP() - (float)m_selectFodderCtrl.m_operCard.weapon.exp).ToString();

        int MaxCardLvExp = m_selectFodderCtrl.m_operCard.weapon.getCardLimitRank();

        if ((uint)m_selectFodderCtrl.m_operCard.weapon.level >= MaxCardLvExp)
        {
            m_lbExpShow.text = Global.getText(451);
        }
        else
        {
            // Uses text 84 here, a different prefix from the text 64 used in the preview.
            m_lbExpShow.text = Global.getText(84) + str;
        }

        m_lbNowLevel.text = m_selectFodderCtrl.m_operCard.weapon.level.ToString() + "/" + MaxCardLvExp.ToString();

        m_lbExpShow.gameObject.SetActive(true);
        setAddKeyActive(true);

        // The result panel opens only after the first bar animation has finished, and only once
        // per predicted level-up, since the flag is cleared here.
        if (m_levelUpCtrl.m_isFirstAnimComplete && m_intensifyFlag)
        {
            this.m_intensifyFlag = false;
            m_wepaonLevelUpResultCtrl.Visable();
            playResultSound();
            m_wepaonLevelUpResultCtrl.SetUnlockSpec(m_selectFodderCtrl.m_operCard.weapon.getUnlockWeponSpec());
        }

        ResetALL();
    }

    /// <summary>
    /// Ends an enhancement cycle: rewinds the effects of filled slots, allows returns again, and
    /// empties the slots, the picked materials and the selection dictionary.
    /// </summary>
    public void ResetALL()
    {
        foreach (SelectedLightDogFood_Ctrl sl in m_selectedDogFoodList)
        {
            if (sl.card != null)
            {
                sl.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);

                sl.m_light.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);

                sl.m_kuang.SetActive(false);
                sl.m_light.SetActive(false);
                sl.m_star1.SetActive(false);
                sl.m_star2.SetActive(false);
            }
        }

        m_isCanReturn = true;
        selectedDogFoodClear();
        m_selectFodderCtrl.m_dogFoodList.Clear();
        m_selectFodderCtrl.m_dictRoleSelect.Clear();
    }

    public void HowGetWeaponEnchant()
    {
        m_intensifyWeaponUI.HowGetWeaponEnchant();
    }
}
