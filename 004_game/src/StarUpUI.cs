/*
 * Runs a card star-up and advance screen. MyLoading or MyLoadingAgain record the card and flags,
 * Reloading queues the bundles and card art, and Show builds the main, fodder-selection and
 * animation panels once before setInitShowMode picks the starting view. With a card brought in,
 * the screen opens on the advance view with a fodder card picked by autoAddEvoCard; otherwise it
 * opens on role selection. addSelectRole and addDogFood rebuild the selection list through
 * RoleSelectPool and the fodder controller's dictionary keyed by card id. RoleAdvanced and
 * RoleStarUp send packet 0x022F, and their handlers copy the server's values into m_starUpCard.
 */
using System;
using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using UnityEngine;

public class StarUpUI : BaseSynthesisUI
{
    /// <summary>
    /// Main panel controller. It stays null until the first Show, and Reloading uses that to decide
    /// whether the shared selection bundles still need queueing.
    /// </summary>
    public StarUp_Ctrl m_starUpCtrl;
    /// <summary>
    /// Card being upgraded. MyLoading and MyLoadingAgain only overwrite it with a non-null card, so
    /// a null call keeps the previous card here while m_isBringRole turns false.
    /// </summary>
    public Card m_starUpCard;

    /// <summary>
    /// 是否带魂侍
    /// </summary>
    public bool m_isBringRole;

    /// <summary>
    /// 再次进入前台运行标识
    /// </summary>
    public bool m_isAgainLoading;

    /// <summary>
    /// Value of LoadScreen.frame_count at the last addSelectRole rebuild; a later call with the
    /// same count is skipped.
    /// </summary>
    private uint frame_count;
    public bool m_isChildView = true;

    public void MyLoading(Card card)
    {
        if (card != null)
        {
            m_starUpCard = card;
            m_isBringRole = true;
        }
        else
        {
            m_isBringRole = false;
        }
        m_isAgainLoading = false;
        Reloading();

    }
    public void MyLoadingAgain(Card card)
    {
        if (card != null)
        {
            m_starUpCard = card;
            m_isBringRole = true;
        }
        else
        {
            m_isBringRole = false;
        }
        // Marks a re-entry: Show then reopens the intensify plane when a card is set, and
        // loadDogFood pre-ticks this card in the role list.
        m_isAgainLoading = true;
        Reloading();
    }

    public override void Reloading()
    {
        ui_name = "starup";
        // The selection, card-plane and select-box bundles are queued only before the controller
        // exists; later reloads reuse them.
        if (m_starUpCtrl == null)
        {
            AddAsset("ui/selectdogfood");
            AddAsset("ui/rolecardplane");
            AddAsset("ui/selectbox");
        }
        foreach (Card card in Global.character_.cards.Values)
        {
            if (card.template.type == (byte)Card.Type.kTypeRole)
            {
                AddAsset(card.icon, false);
            }
            if (card.template.type == (byte)Card.Type.kGift)
            {
                AddAsset(card.icon, false);
            }
        }
        if (m_starUpCtrl != null || m_isBringRole)
        {
            // Card art is swapped only when this card's portrait is not already in remove_assets.
            // In that case all textures and the assets in remove_assets are destroyed first, then
            // the portrait, the image and every voice returned by getVoiceList are queued through
            // AddAssetWithRemove.
            if (m_starUpCard != null && !remove_assets.Contains(m_starUpCard.portrait))
            {
                DestroyAllTextures();
                DestroyAssets(remove_assets);
                AddAssetWithRemove(m_starUpCard.portrait, false);
                AddAssetWithRemove(m_starUpCard.image, false);

                //进阶界面加载语音
                LeanList<string> list = m_starUpCard.getVoiceList(8);
                for (int i = 0; i < list.Count; i++)
                {
                    AddAssetWithRemove(list[i], false);
                }
            }
        }
        AddAsset("ui/jingjie");
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/jingjie");
        if (basectrl == null)
        {
            GameObject jingjie = NGUIAddChild(UnityEngine.GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "starup") as GameObject);
            basectrl = m_starUpCtrl = jingjie.GetComponent<StarUp_Ctrl>();
            // The fodder panel is created hidden and registered with AddGameObject, and its state
            // is set to kStarUp before its Init call.
            GameObject selectFodderObj = NGUIAddChild(UnityEngine.GameObject.Find("UI Root"), LoadMainAsset("ui/selectdogfood") as GameObject);
            selectFodderObj.SetActive(false);
            AddGameObject(selectFodderObj);
            m_starUpCtrl.Init(this);
            m_starUpCtrl.m_selectFodderCtrl = selectFodderObj.GetComponent<SelectFodder_ctrl>();
            m_starUpCtrl.m_selectFodderCtrl.m_selectFodderState = SelectFodder_ctrl.SelectFodderState.kStarUp;
            m_starUpCtrl.m_selectFodderCtrl.Init(this);

        }

        //加载进阶动画
        if (m_starUpCtrl.m_starUpAnimCtrl == null && m_starUpCard != null)
        {
            GameObject starUpAnimObj = NGUIAddChild(UnityEngine.GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "starupanim") as GameObject);
            m_starUpCtrl.m_starUpAnimCtrl = starUpAnimObj.GetComponent<StarUpAnim_Ctrl>();
            AddGameObject(starUpAnimObj);
            m_starUpCtrl.m_starUpAnimCtrl.Init(m_starUpCard, LoadTexture(m_starUpCard.image), this);
            m_starUpCtrl.m_starUpAnimCtrl.gameObject.SetActive(false);
        }
        if (m_starUpCard != null || m_isBringRole)
        {
            Texture2D texture = LoadTexture(m_starUpCard.portrait);
            m_starUpCtrl.SetPortraitTexture(texture);
            m_starUpCtrl.SetRoleTexInLight(texture);
        }

        setInitShowMode();

        m_starUpCtrl.m_selectFodderCtrl.registerDelegate();
        if (m_isAgainLoading && m_starUpCard != null)
        {
            m_starUpCtrl.isShowIntensifyPlane(true);
        }
        Visible2();
        // Without a brought-in card the view jumps to role selection. With one, setInitShowMode
        // has already switched to the advance view, so only the fodder list is repositioned.
        if (!m_isBringRole)
            m_starUpCtrl.GotoSelectRole();
        else
            m_starUpCtrl.m_selectFodderCtrl.RePosition();

        m_starUpCtrl.registerReturn();
    }
    /// <summary>
    /// Destroys the fodder card on display, then places the first match found while walking the
    /// owned cards: either an evolution card whose idobject equals the target's template id, or
    /// another card of the same template. Either kind must report 0 from isCanCardDisassembly.
    /// Returns true when a card is placed; otherwise m_realDogFoodCard is set to null and false is
    /// returned.
    /// </summary>
    public bool autoAddEvoCard()
    {
        if (m_starUpCtrl.m_dogFoodCard != null)
        {
            GameObject.Destroy(m_starUpCtrl.m_dogFoodCard.gameObject);
        }

        //添加进化卡
        foreach (Database.Card card in Global.character_.cards.Values)
        {
            //保证进化卡在该卡牌并不在出战阵容上，并且是无锁可分解
            if (card.template.type == (byte)Card.Type.kEvolution
                && card.isCanCardDisassembly() == 0
                && card.template.idobject == m_starUpCard.idcard_template)
            {
                return createAutoAddEvoCard(card);
            }

            // card != m_starUpCard stops the target from matching its own template and being
            // offered as its own fodder.
            if (card.idcard_template == m_starUpCard.idcard_template
                && card.isCanCardDisassembly() == 0
                && card != m_starUpCard
                )
            {
                return createAutoAddEvoCard(card);
            }
        }
        m_starUpCtrl.m_realDogFoodCard = null;
        return false;
    }
    /// <summary>
    /// Builds a display-only card plane with its collider off under m_trsDogFoodCard and records
    /// child as m_realDogFoodCard, the card that RoleAdvanced sends as fodder. Always returns true.
    /// </summary>
    public bool createAutoAddEvoCard(Card child)
    {
        GameObject auto_add_evo_card_obj = NGUIAddChild(m_starUpCtrl.m_trsDogFoodCard, LoadMainAsset("ui/rolecardplane") as GameObject);

        RoleSelectPlane_ctrl rsp = auto_add_evo_card_obj.GetComponent<RoleSelectPlane_ctrl>();

        m_starUpCtrl.m_dogFoodCard = rsp;
        m_starUpCtrl.m_dogFoodCard.Init(this, child);
        m_starUpCtrl.m_dogFoodCard.SetShowComponent();
        m_starUpCtrl.m_dogFoodCard.m_collider.enabled = false;
        m_starUpCtrl.m_realDogFoodCard = child;
        return true;
    }

    /// <summary>
    /// 添加进化合成卡牌
    /// </summary>
    public void addDogFoodCard(Card selectedCard)
    {
        if (m_starUpCtrl.m_dogFoodCard != null)
        {
            GameObject.Destroy(m_starUpCtrl.m_dogFoodCard.gameObject);
        }
        GameObject obj = NGUIAddChild(m_starUpCtrl.m_trsDogFoodCard, LoadMainAsset("ui/rolecardplane") as GameObject);
        RoleSelectPlane_ctrl rsp = obj.GetComponent<RoleSelectPlane_ctrl>();

        m_starUpCtrl.m_dogFoodCard = rsp;
        m_starUpCtrl.m_dogFoodCard.Init(this, selectedCard);
        m_starUpCtrl.m_dogFoodCard.SetShowComponent();
        m_starUpCtrl.m_dogFoodCard.m_collider.enabled = false;
    }

    /// <summary>
    /// Removes the fodder card object and clears the selection's operated card before the base
    /// return runs.
    /// </summary>
    public override void Return()
    {
        if (m_starUpCtrl.m_dogFoodCard != null)
        {
            GameObject.Destroy(m_starUpCtrl.m_dogFoodCard.gameObject);
        }
        m_starUpCtrl.m_selectFodderCtrl.m_operCard = null;

        base.Return();
    }
    /// <summary>
    /// Escape does nothing before Show has built the controller, or while either upgrade animation
    /// is visible. Otherwise it steps back one level. An open select box closes. The fodder panel
    /// with m_isSelectDog true leaves through the base return. The fodder panel with m_isSelectDog
    /// false goes back through SelectDogFoodReturn. In any other case the view returns to role
    /// selection.
    /// </summary>
    public override void EscapeReturn()
    {
        if (m_starUpCtrl != null)
        {
            if (m_starUpCtrl.m_evoUpAnimCtrl.gameObject.activeSelf)
            {
                return;
            }

            if (m_starUpCtrl.m_starUpAnimCtrl.gameObject.activeSelf)
            {
                return;
            }

            if (m_starUpCtrl.m_selectFodderCtrl.m_selectBox.gameObject.activeSelf)
            {
                m_starUpCtrl.m_selectFodderCtrl.closeSelectBox();
            }
            else if (m_starUpCtrl.m_selectFodderCtrl.gameObject.activeSelf == true
                && m_starUpCtrl.m_selectFodderCtrl.m_isSelectDog == true)
            {
                base.EscapeReturn();
            }
            else if (m_starUpCtrl.m_selectFodderCtrl.gameObject.activeSelf == true
                && m_starUpCtrl.m_selectFodderCtrl.m_isSelectDog == false)
            {
                m_starUpCtrl.SelectDogFoodReturn();
            }
            else
            {
                m_starUpCtrl.GotoSelectRole();
            }
        }
    }

    /// <summary>
    /// Shows the effect texture only when a card was brought in, at full alpha, and turns both
    /// lights off. With a card it makes that card the operated card, switches to the advance view,
    /// auto-picks fodder and runs the post-selection setup. m_isCanReturn ends true in every case.
    /// </summary>
    public void setInitShowMode()
    {
        //进阶界面
        m_starUpCtrl.portrait_effect_texture.gameObject.SetActive(m_isBringRole);
        m_starUpCtrl.portrait_effect_texture.alpha = 1.0f;
        m_starUpCtrl.m_ren_light1.SetActive(false);
        m_starUpCtrl.m_ren_light2.SetActive(false);

        if (m_isBringRole)
        {
            m_starUpCtrl.m_selectFodderCtrl.m_operCard = m_starUpCard;
            m_starUpCtrl.GotoEvoUpView();
            autoAddEvoCard();
            m_starUpCtrl.expInformationManage(true);
            m_starUpCtrl.SelectRoleAfterSomethingSetting();
            m_starUpCtrl.portrait_effect_texture.gameObject.SetActive(true);
        }

        m_starUpCtrl.m_isCanReturn = true;
    }

    /// <summary>
    /// 添加进阶合成狗粮
    /// </summary>
    public void addDogFood()
    {
        RoleSelectPool.Instance.Reset();
        m_starUpCtrl.m_selectFodderCtrl.m_dictRoleSelect.Clear();

        foreach (Card card in Global.character_.cards.Values)
        {
            if (card == m_starUpCard)
            {
                continue;
            }
            if (card.idcard_template != m_starUpCard.idcard_template && card.template.type != (byte)Card.Type.kGift
                && card.template.type != (byte)Card.Type.kEvolution)
            {
                continue;
            }
            // A gift card needs a matching function, or kAll, and a star tied to the target's
            // star: equal to it normally, one higher when the target is star 2. Example: a star 2
            // target accepts a star 3 gift but not a star 2 gift, while a star 4 target accepts
            // only star 4 gifts.
            if (card.template.type == (byte)Card.Type.kGift)
            {
                if (m_starUpCard.star != 2 && (card.template.function != m_starUpCard.template.function && card.template.function != (byte)Card.Function.kAll || m_starUpCard.star != card.template.star))
                {
                    continue;
                }
                else if (m_starUpCard.star == 2 && (card.template.function != m_starUpCard.template.function && card.template.function != (byte)Card.Function.kAll
                    || m_starUpCard.star + 1 != card.template.star))
                {
                    continue;
                }
            }
            if (card.template.type == (byte)Card.Type.kEvolution)
            {
                if (card.template.idobject != m_starUpCard.template.id)
                {
                    continue;
                }
            }
            loadDogFood(card, false);
        }
        m_starUpCtrl.m_selectFodderCtrl.initSort(m_starUpCtrl.m_selectFodderCtrl.m_sortedID + 1);
        m_starUpCtrl.m_selectFodderCtrl.m_isRefreshSV = true;

        m_starUpCtrl.m_selectFodderCtrl.SetFullScreenDragSizeAndPos(m_starUpCtrl.m_selectFodderCtrl.m_filtrateID != 0);
    }

    /// <summary>
    /// Rebuilds the role list from every owned role card, at most once per LoadScreen.frame_count
    /// value. Because the field starts at 0, a first call while that counter is still 0 also
    /// returns without building.
    /// </summary>
    public void addSelectRole()
    {
        if (frame_count == LoadScreen.frame_count)
        {
            return;
        }
        frame_count = LoadScreen.frame_count;

        RoleSelectPool.Instance.Reset();

        m_starUpCtrl.m_selectFodderCtrl.m_dictRoleSelect.Clear();

        //添加角色
        foreach (Card card in Global.character_.cards.Values)
        {
            if (card.template.type != (byte)Card.Type.kTypeRole)
            {
                continue;
            }
            loadDogFood(card, true);
        }
        m_starUpCtrl.m_selectFodderCtrl.initSort(m_starUpCtrl.m_selectFodderCtrl.m_sortedID + 1);
        m_starUpCtrl.m_selectFodderCtrl.m_isRefreshSV = true;
    }

    /// <summary>
    /// Takes a plane for the card from RoleSelectPool. If one comes back, it enables the plane's
    /// collider, places it under the selection grid and sets it up for role mode (isAddRole) or for
    /// fodder mode. A null plane leaves the card out of the list. Each plane goes into
    /// m_dictRoleSelect by card id; Dictionary.Add throws on a repeated id, so callers clear the
    /// dictionary before a rebuild.
    /// </summary>
    public void loadDogFood(Card card, bool isAddRole)
    {
        UITeamGrid tg = m_starUpCtrl.m_selectFodderCtrl.m_gridSelect;

        RoleSelectPlane_ctrl rsp = RoleSelectPool.Instance.AddOrGetGameObject(this, card);
        if (rsp != null)
        {
            rsp.GetComponent<BoxCollider>().enabled = true;

            RoleSelectPool.Instance.UpdateObj(card, m_starUpCtrl.m_selectFodderCtrl.m_filtrateID + 1, tg.transform);

            // On a re-entry the current card is shown ticked and is stored as the previously
            // selected object.
            if (card == m_starUpCard && isAddRole && m_isAgainLoading)
            {
                rsp.m_blackSpriteTick.gameObject.SetActive(true);
                rsp.isSelect = true;
                m_starUpCtrl.m_selectFodderCtrl.m_prevSelectedObj = rsp.gameObject;
            }

            if (isAddRole)
            {
                rsp.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kImportanceSelected;
                // Roles that cannot star up stay in the list but get a black mask.
                if (!card.isCanRoleStarUp())
                {
                    rsp.m_sprBlackMask.SetActive(true);
                }
            }
            else
            {
                rsp.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kStarUp;
                //紫卡
                if (card.isCanCardDisassembly() != 0)
                {
                    rsp.isSelect = true;
                    rsp.Disable();
                }
            }
            m_starUpCtrl.m_selectFodderCtrl.m_dictRoleSelect.Add(card.id, rsp);
        }
    }

    /// <summary>
    /// Needs Show to have run, because it uses m_starUpCtrl. After the base hide it resets the
    /// pool, hides the fodder panel and restores the card colours.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        RoleSelectPool.Instance.Reset();
        m_starUpCtrl.m_selectFodderCtrl.Hide();
        m_starUpCtrl.ResetNotCanStarUpCardToColours();
    }

    #region 请求包和回包

    /// <summary>
    /// Sends an advance request only while advanced is below 10 and a fodder card is recorded.
    /// m_isCanReturn stays false until a reply. m_realDogFoodCard is nulled before sending, so a
    /// second press sends nothing until fodder is recorded again.
    /// </summary>
    public void RoleAdvanced()
    {
        if (m_starUpCard.advanced < 10 && m_starUpCtrl.m_realDogFoodCard != null)
        {
            Global.PlaySystemSound("intensify", "button");
            CSRoleAdvancedAndStarUp_0x22F info = new CSRoleAdvancedAndStarUp_0x22F();
            info.is_advanced = true;
            info.editor_card_id = m_starUpCard.id;
            info.dog_food_id = m_starUpCtrl.m_realDogFoodCard.id;
            m_starUpCtrl.m_isCanReturn = false;
            m_starUpCtrl.m_realDogFoodCard = null;
            Global.m_client.Send<CSRoleAdvancedAndStarUp_0x22F>(0x022F, info, sc_RoleAdvanced_0x22F);
        }
    }
    public void sc_RoleAdvanced_0x22F(object pktObj, object arg)
    {
        // A null reply only re-enables returning. On success, returning stays blocked here, and
        // the advance values are copied before the animation starts.
        if (pktObj == null)
        {
            m_starUpCtrl.m_isCanReturn = true;
            return;
        }
        SCRoleAdvancedAndStarUp_0x22F pkt = pktObj as SCRoleAdvancedAndStarUp_0x22F;
        if (pkt.result == (int)CommonDefine.SC_RESULT_0x22F.kSuccess)
        {
            m_starUpCard.advanced = pkt.advanced;
            m_starUpCard.advanced_percent = pkt.advanced_percent;
            m_starUpCtrl.AdvancedSuccessAnim();
        }
        else
        {
            m_starUpCtrl.m_isCanReturn = true;
            HandlePacketError(pkt.result);
        }
    }

    /// <summary>
    /// A star-up needs advanced of at least 6, reuses packet 0x022F with is_advanced false and
    /// sends no fodder id.
    /// </summary>
    public void RoleStarUp()
    {
        if (m_starUpCard.advanced >= 6)
        {
            Global.PlaySystemSound("intensify", "button");
            CSRoleAdvancedAndStarUp_0x22F info = new CSRoleAdvancedAndStarUp_0x22F();
            info.is_advanced = false;
            info.editor_card_id = m_starUpCard.id;
            m_starUpCtrl.m_isCanReturn = false;
            Global.m_client.Send<CSRoleAdvancedAndStarUp_0x22F>(0x022F, info, sc_RoleStarCard_0x22F);
        }
    }
    /// <summary>
    /// Works like the advance reply, but on success it also copies star and cost; the byte cast
    /// keeps only the low 8 bits of cost.
    /// </summary>
    public void sc_RoleStarCard_0x22F(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            m_starUpCtrl.m_isCanReturn = true;
            return;
        }
        SCRoleAdvancedAndStarUp_0x22F pkt = pktObj as SCRoleAdvancedAndStarUp_0x22F;
        if (pkt.result == (int)CommonDefine.SC_RESULT_0x22F.kSuccess)
        {
            m_starUpCard.advanced = pkt.advanced;
            m_starUpCard.advanced_percent = pkt.advanced_percent;
            m_starUpCard.star = pkt.star;
            m_starUpCard.cost = (byte)pkt.cost;

            m_starUpCtrl.StarUpSuccessAnim();
        }
        else
        {
            m_starUpCtrl.m_isCanReturn = true;
            HandlePacketError(pkt.result);
        }
    }
    #endregion


    /// <summary>
    /// Rebuilds the before and after preview. The old previews are destroyed immediately, the
    /// before card shows m_starUpCard, and the after card is a new Card of the same template with
    /// the star one higher and the current level on its label. Example: a star 3, level 40 card
    /// previews as star 4 with "lv40". calculateStarUpAdvanced fills count, and "+count" is shown
    /// only when it returns true and count is non-zero.
    /// </summary>
    public void AddBeforeAfterCard()
    {
        if (m_starUpCtrl.m_beforeRoleCard != null)
        {
            GameObject.DestroyImmediate(m_starUpCtrl.m_beforeRoleCard.gameObject);
        }
        if (m_starUpCtrl.m_afterRoleCard != null)
        {
            GameObject.DestroyImmediate(m_starUpCtrl.m_afterRoleCard.gameObject);
        }

        GameObject goBf = NGUIAddChild(m_starUpCtrl.m_trsBeforeStarUpCard, LoadMainAsset("ui/rolecardplane") as GameObject);

        RoleSelectPlane_ctrl cardBf = goBf.GetComponent<RoleSelectPlane_ctrl>();
        m_starUpCtrl.m_beforeRoleCard = cardBf;
        m_starUpCtrl.m_beforeRoleCard.Init(this, m_starUpCard);
        m_starUpCtrl.m_beforeRoleCard.SetShowComponent();
        m_starUpCtrl.m_beforeRoleCard.m_collider.enabled = false;

        GameObject goAf = NGUIAddChild(m_starUpCtrl.m_trsAfterStarUpCard, LoadMainAsset("ui/rolecardplane") as GameObject);

        RoleSelectPlane_ctrl cardAf = goAf.GetComponent<RoleSelectPlane_ctrl>();
        m_starUpCtrl.m_afterRoleCard = cardAf;

        Card forecast = new Card(m_starUpCard.idcard_template);
        forecast.star = m_starUpCard.star + 1;
        m_starUpCtrl.m_afterRoleCard.Init(this, forecast);

        m_starUpCtrl.m_afterRoleCard.SetShowComponent();
        m_starUpCtrl.m_afterRoleCard.m_collider.enabled = false;
        m_starUpCtrl.m_afterRoleCard.m_labelLevel.text = "lv" + m_starUpCard.level.ToString();

        //计算进阶后的突破奖励
        int count = 0;
        int _num = 0;
        bool _add = StarUpAndEvoInfo_Ctrl.calculateStarUpAdvanced(m_starUpCard, ref count, ref _num);
        if (_add == true && count != 0)
        {
            m_starUpCtrl.m_afterRoleCard.m_lbAdvancedNum.gameObject.SetActive(true);
            m_starUpCtrl.m_afterRoleCard.m_lbAdvancedNum.text = "+" + count;
        }
    }

}
