/*
 * Runs the card enhancement screen. It queues the assets, builds the controller and the fodder
 * panel, fills the selection grids with the player's cards and sends the enhance request.
 * MyLoading or MyLoadingAgain stores the target card and flags, then Reloading queues assets and
 * shows the load screen. Show builds the views the first time and then applies those flags.
 * StartIntensify checks the button state and any confirmations before RealStartIntensify sends
 * packet 0x202. Its reply handler finishes the flow. m_intensifyCard, m_isBringRole and
 * m_isAgainLoading are shared state read by Reloading, Show, setInitShowMode and loadDogFood.
 */
using System;
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class IntensifyUI : BaseSynthesisUI
{
    public Intensify_ctrl m_intensifyCtrl = null;
	public Card m_intensifyCard = null;
    /// <summary>
    /// True only when a non-null card was passed in. It decides which panels setInitShowMode shows
    /// and whether Show opens role selection.
    /// </summary>
    public bool m_isBringRole = false;
    /// <summary>
    /// Set by MyLoadingAgain. Show then opens the intensify plane directly, and loadDogFood
    /// pre-ticks the target in the role list. Destroy resets it.
    /// </summary>
    public bool m_isAgainLoading = false;
    public bool m_isChildView = true;   //判定是主界面还是选择食材界面的锁链

    public void MyLoading(Card card)
    {
        // A null card leaves m_intensifyCard unchanged and only clears the flag, so an earlier
        // target can still be used later.
        if (card != null)
        {
            m_intensifyCard = card;
            m_isBringRole = true;
        }
        else
            m_isBringRole = false;

        m_isAgainLoading = false;

        Reloading();
    }

    /// <summary>
    /// Same as MyLoading, except that it marks this as a reload of the screen.
    /// </summary>
    public void MyLoadingAgain(Card card)
    {
        if (card != null)
        {
            m_intensifyCard = card;
            m_isBringRole = true;
        }
        else
            m_isBringRole = false;

        m_isAgainLoading = true;

        Reloading();
    }

    public override void Reloading()
    {
        ui_name = "intensify";

        // The four sub-UI prefabs are queued only before the controller exists, because Show
        // instantiates them only on that first build.
        if (m_intensifyCtrl == null)
        {
            AddAsset("ui/selectdogfood");
            AddAsset("ui/rolecardplane");
            AddAsset("ui/selectbox");
            AddAsset("ui/resultselectweapon");
        }

        // Icons are queued for every fighting, weapon or amulet card, so the selection grids can
        // draw them.
        foreach (Card card in Global.character_.cards.Values)
        {
            if (card.template.type == (uint)Database.tab.CARD_TYPE.fighting_ || card.template.type == (uint)Database.tab.CARD_TYPE.weapon_ || card.template.type == (uint)Database.tab.CARD_TYPE.amulet_)
            {
                AddAsset(card.icon);
            }
        }

        // Removable assets already held are destroyed before the target's portrait and its voice
        // clips are added as removable. If that portrait is already listed, nothing is reloaded.
        if ((m_intensifyCtrl != null || m_isBringRole) && m_intensifyCard != null)
        {
            if (!remove_assets.Contains(m_intensifyCard.portrait))
            {
                DestroyAllTextures();
                DestroyAssets(remove_assets);

                AddAssetWithRemove(m_intensifyCard.portrait);

                LeanList<string> voiceList = m_intensifyCard.getVoiceList((byte)Global.TYPE_OF_READ_VOICE.TOIV, null, 0);

                for (int i = 0; i < voiceList.Count; ++i)
                {
                    AddAssetWithRemove(voiceList[i]);
                }
            }
        }

        AddAsset("ui/intensify");

        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/intensify");

        if (basectrl == null)
        {
            // The controller is assigned to both basectrl and m_intensifyCtrl, so later Show calls
            // skip this whole build block.
            GameObject obj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "intensify") as GameObject);

            basectrl = m_intensifyCtrl = obj.GetComponent<Intensify_ctrl>();

            // Each of the DOG_FOOD_COUNT fodder slots gets its own role card plane and keeps its
            // controller.
            for (int idx = 0; idx < (int)Global.DOG_FOOD.DOG_FOOD_COUNT; ++idx)
            {
                GameObject cardobj = NGUIAddChild(m_intensifyCtrl.m_selectedDogFoodList[idx].gameObject, LoadMainAsset("ui/rolecardplane") as GameObject);
                m_intensifyCtrl.m_selectedDogFoodList[idx].card_ctrl = cardobj.GetComponent<RoleSelectPlane_ctrl>();
            }

            // The fodder selection panel starts hidden and is registered through AddGameObject.
            GameObject objSelect = NGUIAddChild(GameObject.Find("UI Root"), (LoadMainAsset("ui/selectdogfood") as GameObject));
            objSelect.SetActive(false);
            AddGameObject(objSelect);

            m_intensifyCtrl.Init(this);

            // The fodder controller is attached after m_intensifyCtrl.Init(this). Its state is set
            // to kIntensifyRole before its own Init runs.
            m_intensifyCtrl.m_selectFodderCtrl = objSelect.GetComponent<SelectFodder_ctrl>();
            m_intensifyCtrl.m_selectFodderCtrl.m_selectFodderState = SelectFodder_ctrl.SelectFodderState.kIntensifyRole;

            EventDelegate.Add(m_intensifyCtrl.m_selectFodderCtrl.m_btnHowGetExp.onClick, HowGetExp);

            m_intensifyCtrl.m_selectFodderCtrl.Init(this);
        }

        // Because of the ||, the portrait also loads for a card kept from an earlier call in which
        // the flag was cleared.
        if (m_intensifyCard != null || m_isBringRole)
        {
            Texture2D tmptx = (Texture2D)LoadTexture(m_intensifyCard.portrait);
            m_intensifyCtrl.SetPortraitTexture(tmptx);
            m_intensifyCtrl.SetRoleTexInLight(tmptx);
        }

        setInitShowMode();
        m_intensifyCtrl.m_selectFodderCtrl.registerDelegate();

        if (m_isAgainLoading)
        {
            m_intensifyCtrl.isShowIntensifyPlane(true);
        }

        this.Visible2();

        // With no target the player is sent to role selection. With a target the fodder panel is
        // repositioned instead.
        if (!m_isBringRole)
            m_intensifyCtrl.GotoSelectRole();
        else
            m_intensifyCtrl.m_selectFodderCtrl.RePosition();

        m_intensifyCtrl.registerReturn();
    }

    public override void Return()
    {
        base.Return();
    }

    /// <summary>
    /// Escape is checked in order. It does nothing while m_isCanReturn is false, as during a
    /// pending request. Otherwise an open select box closes first. The fodder panel in child-view
    /// mode leaves the whole UI, and in the other mode returns to the main view. Anything else goes
    /// back to role selection.
    /// </summary>
    public override void EscapeReturn()
    {
        if (m_intensifyCtrl != null)
        {
            if (!m_intensifyCtrl.m_isCanReturn)
                return;

            if (m_intensifyCtrl.m_selectFodderCtrl.m_selectBox.gameObject.activeSelf)
            {
                m_intensifyCtrl.m_selectFodderCtrl.closeSelectBox();
            }
            else if (m_intensifyCtrl.m_selectFodderCtrl.gameObject.activeSelf && m_isChildView)
            {
                base.EscapeReturn();
            }
            else if (m_intensifyCtrl.m_selectFodderCtrl.gameObject.activeSelf && !m_isChildView)
            {
                m_intensifyCtrl.SelectDogFoodReturn();
            }
            else
            {
                m_intensifyCtrl.GotoSelectRole();
            }
        }
    }

    /// <summary>
    /// Only these two flags return to their defaults. The target card and m_isBringRole are kept.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        m_isAgainLoading = false;
        m_isChildView = true;
    }

    public void setInitShowMode()
    {
        // The BoxCollider of each child of m_objDogFoods is appended to m_dogfoodCollider. The
        // list is not cleared here, so each call adds to it.
        foreach (Transform tmp in m_intensifyCtrl.m_objDogFoods.transform)
        {
            m_intensifyCtrl.m_dogfoodCollider.Add(tmp.gameObject.GetComponent<BoxCollider>());
        }
        // The select-role panel shows only without a target. The show-role view, add keys, slot
        // colliders and portrait effect show only with one.
        if (m_intensifyCtrl.m_objSelectRole != null)
            m_intensifyCtrl.m_objSelectRole.SetActive(!m_isBringRole);
        m_intensifyCtrl.m_objShowRole.SetActive(m_isBringRole);
        m_intensifyCtrl.setAddKeyActive(m_isBringRole);
        m_intensifyCtrl.setBoxColliderEnable(m_isBringRole);
        m_intensifyCtrl.portrait_effect_texture.gameObject.SetActive(m_isBringRole);
        m_intensifyCtrl.portrait_effect_texture.alpha = 1.0f;
        m_intensifyCtrl.m_ren_light1.SetActive(false);

        if (m_intensifyCtrl.m_ren_light2 != null)
        {
            m_intensifyCtrl.m_ren_light2.SetActive(false);
        }
        // With a target, every fodder slot button opens fodder selection, and the target is given
        // to the fodder panel before the exp info is computed. Without one, the cost shows 0
        // beside the player's money.
        if (m_isBringRole)
        {
            for (int i = 0; i < m_intensifyCtrl.m_dogfoodCollider.Count; ++i)
            {
                EventDelegate.Add(m_intensifyCtrl.m_dogfoodCollider[i].gameObject.GetComponent<UIButton>().onClick, m_intensifyCtrl.GotoSelectDogFood);
            }
            m_intensifyCtrl.m_selectFodderCtrl.m_operCard = m_intensifyCard;
            m_intensifyCtrl.expInformationManage();
        }
        else
        {
            m_intensifyCtrl.m_selectFodderCtrl.m_lbNeedMoney.text = "0";
            m_intensifyCtrl.m_selectFodderCtrl.m_lbhaveMoney.text = Global.character_.money.ToString();
        }
    }

    /// <summary>
    /// Guard so addSelectRole rebuilds at most once per LoadScreen.frame_count. For example, two
    /// calls at frame 120 rebuild once, and the second returns early.
    /// </summary>
    private uint set_full_frame_count = 0;
    public void addSelectRole()
    {
        if (set_full_frame_count == LoadScreen.frame_count)
        {
            return;
        }
        this.set_full_frame_count = LoadScreen.frame_count;
        // The pool, the plane dictionary and every fodder slot are cleared. The list is then
        // rebuilt from fighting cards not already in the fodder list.
        RoleSelectPool.Instance.Reset();
        m_intensifyCtrl.m_selectFodderCtrl.m_dictRoleSelect.Clear();
        
        for (int i = 0; i < m_intensifyCtrl.m_selectedDogFoodList.Length; ++i)
        {
            m_intensifyCtrl.m_selectedDogFoodList[i].Clear();
        }

        foreach (Card card in Global.character_.cards.Values)
        {
            if (m_intensifyCtrl.isInDogFoodList(card))
                continue;

            if (card.template.type != (uint)Database.tab.CARD_TYPE.fighting_)
                continue;

            loadDogFood(card, true);
        }

        // The stored sort and filter ids are passed with a +1 offset here, in addDogFood and in
        // loadDogFood.
        m_intensifyCtrl.m_selectFodderCtrl.initSort(m_intensifyCtrl.m_selectFodderCtrl.m_sortedID + 1);
        m_intensifyCtrl.m_selectFodderCtrl.m_isRefreshSV = true;
    }

    public void addDogFood()
    {
        RoleSelectPool.Instance.Reset();
        m_intensifyCtrl.m_selectFodderCtrl.m_dictRoleSelect.Clear();

        // The target's tick is cleared first, then the target is skipped. Only fighting or weapon
        // cards that return CWC_OK from isCanCardDisassembly become fodder.
        foreach (Card card in Global.character_.cards.Values)
        {
            if (card == m_intensifyCard)
            {
                ResetSelectedRole(card);
            }

            if ((card.template.type != (uint)Database.tab.CARD_TYPE.fighting_ &&
                 card.template.type != (uint)Database.tab.CARD_TYPE.weapon_
                )
                 || card == m_intensifyCard
                 || card.isCanCardDisassembly() != Global.CAN_WITH_CARD.CWC_OK)
                continue;

            loadDogFood(card, false);
        }

        m_intensifyCtrl.m_selectFodderCtrl.initSort(m_intensifyCtrl.m_selectFodderCtrl.m_sortedID + 1);
        m_intensifyCtrl.m_selectFodderCtrl.m_isRefreshSV = true;

        // The argument is false only when the current filter is kCharacter.
        m_intensifyCtrl.m_selectFodderCtrl.SetFullScreenDragSizeAndPos(!(m_intensifyCtrl.m_selectFodderCtrl.m_filtrateID == (int)SelectFodder_ctrl.SELECT_ROLE_FILTRATE.kCharacter));
    }

    /// <summary>
    /// Takes a plane from the pool, places it in the grid and records it in m_dictRoleSelect by
    /// card id. Dictionary.Add throws on a duplicate id, which is why callers clear the dictionary
    /// first. If the pool returns null, the card is skipped.
    /// </summary>
    public void loadDogFood(Card card, bool isAddRole)
    {
        UITeamGrid view = m_intensifyCtrl.m_selectFodderCtrl.m_gridSelect;
        RoleSelectPlane_ctrl planeCtrl = RoleSelectPool.Instance.AddOrGetGameObject(this, card);

        if (planeCtrl != null)
        {
            planeCtrl.GetComponent<BoxCollider>().enabled = true;

            RoleSelectPool.Instance.UpdateObj(card, m_intensifyCtrl.m_selectFodderCtrl.m_filtrateID + 1, view.transform);

            // On a reload, the target in the role list appears already ticked and is stored as the
            // previous selection.
            if (card == m_intensifyCard && isAddRole && m_isAgainLoading)
            {
                planeCtrl.m_blackSpriteTick.gameObject.SetActive(true);
                planeCtrl.isSelect = true;
                m_intensifyCtrl.m_selectFodderCtrl.m_prevSelectedObj = planeCtrl.gameObject;
            }

            // In the role list, a card that cannot be enhanced is masked but its BoxCollider stays
            // enabled.
            if (isAddRole)
            {
                planeCtrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kImportanceSelected;

                if (!card.isCanRoleIntensity())
                {
                    planeCtrl.m_sprBlackMask.SetActive(true);
                }
            }
            else
            {
                planeCtrl.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kIntensity;

                // A fodder card with the same template id as the target is masked and made
                // unclickable. For example, with a target of template 5, another copy of template
                // 5 is greyed out.
                if (card.template.id == m_intensifyCard.template.id)
                {
                    planeCtrl.m_sprBlackMask.SetActive(true);
                    planeCtrl.m_collider.enabled = false;
                }
                else
                {
                    planeCtrl.m_sprBlackMask.SetActive(false);
                    planeCtrl.m_collider.enabled = true;
                }
            }

            m_intensifyCtrl.m_selectFodderCtrl.m_dictRoleSelect.Add(card.id, planeCtrl);
        }
    }

    public void StartIntensify()
    {
        // Rank-up required offers a choice that leads to gotoRankUp. A lack of money or material
        // only informs the player.
        if (m_intensifyCtrl.m_btnState == IntensifyBase.BtnState.kMustRankUp)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(31), gotoRankUp);
        }
        else if (m_intensifyCtrl.m_btnState == IntensifyBase.BtnState.kNotMoney)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(30), null);
        }
        else if (m_intensifyCtrl.m_btnState == IntensifyBase.BtnState.kNotMaterial)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(29), null);
        }
        else
        {
            // Nothing happens if the target cannot be enhanced. Rare fodder first asks for
            // confirmation, with RealStartIntensify as the callback.
            if (m_intensifyCard.isCanRoleIntensity())
            {
                if (m_intensifyCtrl.isHaveRareCard(m_intensifyCard) == true)
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(160), RealStartIntensify);
                }
                else
                {
                    RealStartIntensify(true, null);
                }
            }
        }
    }

    public void RealStartIntensify(bool bOK, object arg)
    {
   
        // The message box passes false when the player declines, so nothing is sent.
        if (bOK == false)
        {
            return;
        }

        Global.PlaySystemSound("intensify", "button");
        CSCardIntensify_0x202 pkt = new CSCardIntensify_0x202();
        pkt.money = (uint)m_intensifyCtrl.m_selectFodderCtrl.needMoney;
        pkt.intensifyRole = m_intensifyCard.id;

        // Only slots that hold a card add their card id to the request.
        for (int idx = 0; idx < m_intensifyCtrl.m_selectedDogFoodList.Length; ++idx)
        {
            if (m_intensifyCtrl.m_selectedDogFoodList[idx].card != null)
                pkt.dogFoodID.Add(m_intensifyCtrl.m_selectedDogFoodList[idx].card.id);
        }

        // Escape is blocked while the request is pending. The reply handler restores it on a null
        // reply or an error.
        m_intensifyCtrl.m_isCanReturn = false;
        Global.m_client.Send<CSCardIntensify_0x202>((ushort)0x202, pkt, sc_IntensifyCard_0x202);
    }

    public void sc_IntensifyCard_0x202(object pktObj, object arg)
    {
        // A null reply sets m_isCanReturn true again, so Escape works.
        if (pktObj == null)
        {
            m_intensifyCtrl.m_isCanReturn = true;
            return;
        }

        SCCardIntensify_0x202 pkt = pktObj as SCCardIntensify_0x202;

        // On success the cost is zeroed, the money label is refreshed from the character, the
        // success animation plays and the teaching step is finished.
        if (pkt.result == (int)Global.RESULT.RE_RESULT_OK)
        {
            m_intensifyCtrl.m_selectFodderCtrl.needMoney = 0;
            m_intensifyCtrl.m_lbneedCost.text = "0";
            m_intensifyCtrl.m_lbhaveCost.text = Global.character_.money.ToString();
            m_intensifyCtrl.IntensitySuccessAnim();

            Teaching_Ctrl.FinishTeachingForUI(Global.TEACHING_ID.EQITY_INTENSIFY_OK);
        }
        else
        {
            m_intensifyCtrl.m_isCanReturn = true;
            BaseUI.HandlePacketError(pkt.result);
        }

    }

    /// <summary>
    /// On confirmation the controller is reset and the target is handed to the RankUpUI on the same
    /// GameObject.
    /// </summary>
    public void gotoRankUp(bool m_isTrue, object obj)
    {
        if (false == m_isTrue)
        {
            return;
        }
        m_intensifyCtrl.ResetALL();
        base.GetComponent<RankUpUI>().MyLoadingFromIntensify(m_intensifyCard);
    }

    public void ResetSelectedRole(Card card)
    {
        // The pool returns this card's plane, whose tick and selection are then removed, and the
        // stored previous selection is cleared.
        RoleSelectPlane_ctrl planeCtrl = RoleSelectPool.Instance.AddOrGetGameObject(this, card);

        planeCtrl.m_blackSpriteTick.gameObject.SetActive(false);
        planeCtrl.isSelect = false;
        m_intensifyCtrl.m_selectFodderCtrl.m_prevSelectedObj = null;
    }

    public void HowGetExp()
    {
        base.GetComponent<TooltipUI>().MyLoadingComefrom((uint)TooltipUI.comeform.COME_INTENSIFY_EXP, true);
    }

    /// <summary>
    /// The base hide runs first. Then the pool, the fodder panel, the card colours and the selected
    /// fodder are reset.
    /// </summary>
    public override void Hide()
    {
        base.Hide();

        RoleSelectPool.Instance.Reset();
        m_intensifyCtrl.m_selectFodderCtrl.Hide();
        m_intensifyCtrl.ResetNotCanRankUpCardToColours();
        m_intensifyCtrl.selectedDogFoodClear();
    }
}
