/*
 * Runs a screen where the player picks a role card (template type 1), sees what it needs to rank
 * up, and sends the rank-up request to the server. The three MyLoading entry methods set the
 * carried card and the mode flags, then call Reloading. Reloading queues the UI bundles, the card
 * icons and the chosen card's art before calling VisibleLoadScreenAndLoading. Show builds the
 * controllers on first use and chooses between a card-selection state and a material state.
 * AddMaterialAndFood fills m_materialDict from the rank-up table, and RankUp and
 * addMaterialToSuccessAnim both read that dictionary with the same id mapping.
 */
using UnityEngine;
using System.Collections.Generic;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using Database;

public class RankUpUI : BaseSynthesisUI
{
	/// <summary>
	/// Null until the first Show creates it, and Reloading uses that to decide whether the fixed UI
	/// bundles still need queuing.
	/// </summary>
	public RankUp_Ctrl m_rankUpCtrl = null;
	public Card m_rankUpCard = null;
	/// <summary>
	/// True only when the last entry method got a non-null card; it picks the material state over
	/// the selection state in setInitShowMode.
	/// </summary>
	public bool m_isBringRole = false;
	/// <summary>
	/// Set only by MyLoadingAgain: Show reopens the rank-up plane and loadCard pre-ticks the
	/// carried card.
	/// </summary>
	public bool m_isAgainLoading = false;
	/// <summary>
	/// Set only by MyLoadingFromIntensify; it makes Return open SelectSynthesisTypeUI instead of
	/// the base return.
	/// </summary>
	public bool m_isFromIntensify = false;
	public bool m_isChildView = true;
	
	// 代表此帧是否已进行1次补齐。不要每帧都来补齐。
	uint set_full_frame_count = 0;
	
	/// <summary>
	/// A null card clears m_isBringRole but keeps the previous m_rankUpCard, so the screen opens in
	/// role-selection state.
	/// </summary>
	public void MyLoading(Card card)
	{
		if (card != null)
		{
			m_rankUpCard = card;
			m_isBringRole = true;
		}
		else
		{
			m_isBringRole = false;
		}
		m_isAgainLoading = false;
		m_isFromIntensify = false;
		Reloading();
	}
	public void MyLoadingAgain(Card card)
	{
		if (card != null)
		{
			m_rankUpCard = card;
			m_isBringRole = true;
		}
		else
		{
			m_isBringRole = false;
		}
		m_isAgainLoading = true;
		m_isFromIntensify = false;
		Reloading();
	}
	public void MyLoadingFromIntensify(Card card)
	{
		if (card != null)
		{
			m_rankUpCard = card;
			m_isBringRole = true;
		}
		else
		{
			m_isBringRole = false;
		}
		m_isAgainLoading = false;
		m_isFromIntensify = true;
		Reloading();
	}
	/// <summary>
	/// The fixed prefabs are queued only before the controller exists, but every type-1 card icon
	/// is queued on each call.
	/// </summary>
	public override void Reloading ()
	{
		ui_name = "rankup";
		if(m_rankUpCtrl == null)
		{
			AddAsset("ui/selectrankup");
			AddAsset("ui/amaterialwidget");
			AddAsset("ui/zmaterialrole");
			AddAsset("ui/rolecardplane");
			AddAsset("ui/selectbox");
		    AddAsset("ui/rankupmaterialquest");
			AddAsset("ui/cardsampleimprove");
			AddAsset("ui/materialcard");
			AddAsset("ui/composeitem");
		}
		foreach(var card in Global.character_.cards.Values)
		{
			if(card.template.type != 1)
				continue;
			AddAsset(card.icon,false);
		}
		// The card's art is swapped only when its portrait is not already in remove_assets, so
		// reloading the same card keeps its textures, while choosing another card first destroys
		// the previous removable assets.
		if(m_rankUpCtrl != null || m_isBringRole)
		{
			if(m_rankUpCard != null && !remove_assets.Contains(m_rankUpCard.portrait))
			{
				DestroyAllTextures();
				DestroyAssets(remove_assets);
				AddAssetWithRemove(m_rankUpCard.portrait,false);
				AddAssetWithRemove(m_rankUpCard.image,false);
				var list_audio = m_rankUpCard.getVoiceList(10);
				for(int i = 0; i < list_audio.Count; i++)
				{
					AddAssetWithRemove(list_audio[i],false);
				}

			}
		}
        // Queued on every call because Show reads basebundle from this bundle.
        AddAsset("ui/tupo");
		VisibleLoadScreenAndLoading();
	}
	/// <summary>
	/// The first call instantiates the rankUp and selectrankup prefabs under UI Root and links
	/// their controllers; later calls only reset state.
	/// </summary>
	protected override void Show ()
	{
		basebundle = BaseAsset.was.GetAsset("ui/tupo");
		if(basectrl == null)
		{
            GameObject go_uicontrol = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "rankUp") as GameObject);
            GameObject go_2 = NGUIAddChild(GameObject.Find("UI Root"), LoadMainAsset("ui/selectrankup") as GameObject);
			AddGameObject(go_2);
			basectrl = m_rankUpCtrl = go_uicontrol.GetComponent<RankUp_Ctrl>();
			m_rankUpCtrl.Init(this);
			
			// The card sample is parented under m_objCardsample, reset to unit scale and zero
			// offset, and handed to the success animation as its draw card.
			GameObject go_1 = NGUIAddChild(m_rankUpCtrl.m_objCardsample, LoadMainAsset("ui/cardsampleimprove") as GameObject);
			go_1.transform.localScale = Vector3.one;
			go_1.transform.localPosition = Vector3.zero;
			DrawCard_card_ctrl drawCardCtrl = go_1.GetComponent<DrawCard_card_ctrl>();
			m_rankUpCtrl.m_enchatSuccessAnimCtrl.m_drawCardSample = drawCardCtrl;
		
			RankUpSelect_Ctrl rankUpCtrl = go_2.GetComponent<RankUpSelect_Ctrl>();
			rankUpCtrl.m_useType = RankUpSelect_Ctrl.UseType.kRoleRankUp;
			if(rankUpCtrl != null)
			{
				m_rankUpCtrl.m_selectRankUpCtrl = rankUpCtrl;
			}
			m_rankUpCtrl.m_selectRankUpCtrl.Init(this, BaseSelectInterface_Ctrl.SelectBoxState.kOther);
		}
		
		// Uses the portrait queued by Reloading for the carried card.
		if(m_rankUpCard != null || m_isBringRole)
		{
			m_rankUpCtrl.SetPortraitTexture(LoadTexture(m_rankUpCard.portrait));
		}
		setInitShowMode();
       
		m_rankUpCtrl.m_selectRankUpCtrl.registerDelegate();
		
		// Existing comment applies: reopening after a rank-up shows the rank-up plane again.
		if(m_isAgainLoading)
		{
			// 再次加载要显示回之前祝福成功的动画。
			m_rankUpCtrl.isShowRankUpPlane(true);
		}

		Visible2();

		// With no carried card, the screen goes straight to role selection.
		if(!m_isBringRole)
		{
            m_rankUpCtrl.GotoSelectRole();
		}

		m_rankUpCtrl.registerReturn();
		m_rankUpCtrl.m_selectRankUpCtrl.RePosition();
		m_rankUpCtrl.m_selectRankUpCtrl.SetFullScreenDragSizeAndPos(false);
		//恢复资金到及颜色-5.8
		m_rankUpCtrl.ResetMoneyAndColor();
	}

    /// <summary>
    /// Shows m_twoState with a carried card and m_oneState without one. The carried-card branch
    /// passes the card to the selection controller, refreshes the info and rebuilds the material
    /// panel. The other branch shows a cost of 0 next to the player's money.
    /// </summary>
    public void setInitShowMode()
    {
        m_rankUpCtrl.m_oneState.SetActive(!m_isBringRole);
        m_rankUpCtrl.m_twoState.SetActive(m_isBringRole);
        if (m_isBringRole == true)
        {
            m_rankUpCtrl.m_selectRankUpCtrl.m_rankUpCard = m_rankUpCard;
            m_rankUpCtrl.rankUpInfoManage();
            AddMaterialAndFood();
        }
        else
        {
            m_rankUpCtrl.m_btnState = RankUp_Base.BtnState.kNotMaterial;
            //详情面板需要显示剩余资金-4.6
            m_rankUpCtrl.m_lbNeedMoney.text = "0";
            m_rankUpCtrl.m_lbHaveMoney.text = Global.character_.money.ToString();
        }
        
    }

    public override void Return()
    {
		 // Return goes to the synthesis type screen only when opened from intensify.
		 if (!m_isFromIntensify)
			 base.Return();
		 else
			UIManager.getUI<SelectSynthesisTypeUI>().MyLoading();
	}

	public override void EscapeReturn()
    {
        // Does nothing before the controller exists; the checks run in order and the first match
        // decides.
        if(m_rankUpCtrl != null)
        {
            if (m_rankUpCtrl.m_enchatSuccessAnimCtrl.gameObject.activeSelf == true)    //动画播放中不反退
                return;
            if (m_rankUpCtrl.m_selectRankUpCtrl.m_selectBox.gameObject.activeSelf == true)    //小菜单层不反退
            {
                m_rankUpCtrl.m_selectRankUpCtrl.closeSelectBox();
            }
            else if (m_rankUpCtrl.m_selectRankUpCtrl.gameObject.activeSelf == true)     //全屏向上递推
            {
                base.EscapeReturn();
            }
            else
                m_rankUpCtrl.GotoSelectRole();
        }
    }

    // 点击再次祝福后收到回应
    public void RankUp()
    {
        // 判断祝福条件是否满足
        // 可以祝福
        if (m_rankUpCard.isCanRoleRankUp())
        {
			// Built only when the card passes isCanRoleRankUp; otherwise the else-if chain below
			// picks one message.
			CSCardRankUp_0x204 packet = new CSCardRankUp_0x204();
            // A card with no rank-up table entry shows text 210 and sends nothing.
            _card_rank_up rankUpMat = Global.getRankUpMatData(m_rankUpCard);
			if (rankUpMat != null)
			{
				packet.money = rankUpMat.money;
				packet.card_id = m_rankUpCard.id;
				// 垫脚卡牌选择
				if (m_rankUpCtrl.m_replaceCard != null)
				{
					packet.dog_food_id = m_rankUpCtrl.m_replaceCard.card.id;
				}
				else
				{
					// 0 is sent when no spare card widget exists.
					packet.dog_food_id = 0;
				}
				// 素材卡牌选择
				foreach(KeyValuePair<uint, uint> keyPair in m_rankUpCtrl.m_materialDict)
				{
					game.net.data.CtoS.Material mat = new game.net.data.CtoS.Material();
					// 素材类型
					if (keyPair.Key != 257)
					{
						// Keys other than 257 are offset by the card's template function: key 3
						// with function 2 is sent as id 5, while 257 is sent unchanged.
						mat.id = (uint)(keyPair.Key + m_rankUpCard.template.function);
					}
					else
					{
						mat.id = keyPair.Key;
					}
					// 素材数量
					mat.count = (int)keyPair.Value;
					packet.materials.Add(mat);
				}

                Global.PlaySystemSound("rankup", "button");
                
				// The server reply is routed to sc_rankupCard_0x204.
				Global.m_client.Send(0x204, packet, sc_rankupCard_0x204);
			}
			else
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(210), null);
			}
        }
		// 不可以进阶
		// 材料不足
		else if (m_rankUpCtrl.m_btnState == RankUp_Base.BtnState.kEnoughMaterial)
		{
			// kEnoughMaterial is the state addPrefabToMaterial sets when a material widget reports
			// a shortfall.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(32), null);
		}
		// 金钱不足
        else if (m_rankUpCtrl.m_btnState == RankUp_Base.BtnState.kNotMoney)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(27), null);
		}
		// 主角等级限制
        else if ((int)Global.character_.level < m_rankUpCard.getCardRankUpRequireLevel())
        {
            // Reached only when the button state matched neither earlier check.
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(457), null);
        }
		// 没有选择素材
		else if (m_rankUpCtrl.m_btnState == RankUp_Base.BtnState.kNotMaterial)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(29), null);
		}
	}
	// 角色再次祝福包回应
	public void sc_rankupCard_0x204(object pktObj, object arg)
	{
		// A null reply is ignored.
		if(pktObj == null)return;
		// Result 1 means success: it plays the success animation and replaces the selection
		// controller's card with the character's card under the reply's idcard. Any other result
		// goes to HandlePacketError.
		SCCardRankUp_0x204 pktSSvr = pktObj as SCCardRankUp_0x204;
		// 成功
		if(pktSSvr.result == 1)
		{
			// 播放动画、音效、展示弹出框
			m_rankUpCtrl.RankUpSuccessAnim();
            //进阶 
			m_rankUpCtrl.m_selectRankUpCtrl.m_rankUpCard = Global.character_.cards[pktSSvr.idcard];
            //User_guide  Start
			Teaching_Ctrl.FinishTeachingForUI(2);
            //User_guide  End
		}
		// 失败
		else
		{
			HandlePacketError(pktSSvr.result);
		}
	}

    //加载可用卡牌
    public void addSelectRole()
    {
		// 此帧已经补齐了 不再补齐。
		if (set_full_frame_count == LoadScreen.frame_count)
			return;
		// Recorded before the rebuild, so any further call in the same frame returns at the check
		// above.
		set_full_frame_count = LoadScreen.frame_count;
		
        UITeamGrid grid = m_rankUpCtrl.m_selectRankUpCtrl.m_gridSelect;
        // The pool and the selection dictionary are emptied first so every type-1 card is added
        // again from scratch.
        RoleSelectPool.Instance.Reset();
        m_rankUpCtrl.m_selectRankUpCtrl.m_dictRoleSelect.Clear();
        foreach (var card in Global.character_.cards.Values)
        {

            if (card.template.type != 1)
                continue;
            loadCard(card);

        }
        //强化改变进阶确认-8.29
        m_rankUpCtrl.m_selectRankUpCtrl.initSort(m_rankUpCtrl.m_selectRankUpCtrl.m_sortedID + 1);
        m_rankUpCtrl.m_selectRankUpCtrl.m_isRefreshSV = true;
        // Full-screen dragging is turned on only when a filter id other than 0 is set.
        m_rankUpCtrl.m_selectRankUpCtrl.SetFullScreenDragSizeAndPos(m_rankUpCtrl.m_selectRankUpCtrl.m_filtrateID != 0);

    }
    //加载选择角色
    public void loadCard(Card card)
    {
        UITeamGrid grid = m_rankUpCtrl.m_selectRankUpCtrl.m_gridSelect;
		// If the pool returns null, this card is left out of the grid and the dictionary.
		RoleSelectPlane_ctrl tempScript = RoleSelectPool.Instance.AddOrGetGameObject(this,card);
		
        
        if (tempScript != null)
        {
			var cardBoxCollider = tempScript.GetComponent<BoxCollider>();
			cardBoxCollider.enabled = true;
			// The filter id is passed as m_filtrateID + 1, together with the selection grid as the
			// parent.
			RoleSelectPool.Instance.UpdateObj(card,m_rankUpCtrl.m_selectRankUpCtrl.m_filtrateID+1,m_rankUpCtrl.m_selectRankUpCtrl.m_gridSelect.transform);
            tempScript.m_vassalage = RoleSelectPlane_ctrl.Vassalage.kImportanceSelected;

            // Cards that cannot rank up get a black mask but keep an enabled collider.
            if (!card.isCanRoleRankUp())
            {
                tempScript.m_sprBlackMask.SetActive(true);
            }

            // On a reload after a rank-up, the card just ranked up is shown ticked and selected.
            if (card == m_rankUpCard && m_isAgainLoading == true)
            {
                tempScript.m_blackSpriteTick.gameObject.SetActive(true);
                tempScript.isSelect = true;
            }
            // Depends on addSelectRole clearing the dictionary first, because Add throws on a card
            // id already present.
            m_rankUpCtrl.m_selectRankUpCtrl.m_dictRoleSelect.Add(card.id, tempScript);
        }
    }

    //加载祝福所需的材料
    public void AddMaterialAndFood()
    {
        // Counts the material widgets created, and the backing-slot colouring below uses it.
        int index = 0;
        //Reset Pool
        RoleSelectPool.Instance.Reset();
        // The old materials are cleared before the table is read, so an unknown card leaves an
        // empty panel.
        m_rankUpCtrl.m_materialDict.Clear();
        ClearShowMaterialList();
         _card_rank_up rankUpMat = Global.getRankUpMatData(m_rankUpCard);
        if (rankUpMat != null)
        {
            // There are up to four material slots, and a type of 0 marks an unused one. Two slots
            // with the same type would make Add throw.
            if (rankUpMat.material_type1 != 0)
            {
                m_rankUpCtrl.m_materialDict.Add(rankUpMat.material_type1, rankUpMat.material_param1);
            }
            if (rankUpMat.material_type2 != 0)
            {
                m_rankUpCtrl.m_materialDict.Add(rankUpMat.material_type2, rankUpMat.material_param2);
            }
            if (rankUpMat.material_type3 != 0)
            {
                m_rankUpCtrl.m_materialDict.Add(rankUpMat.material_type3, rankUpMat.material_param3);
            }
            if (rankUpMat.material_type4 != 0)
            {
                m_rankUpCtrl.m_materialDict.Add(rankUpMat.material_type4, rankUpMat.material_param4);
            }
            //创建材料
            foreach (KeyValuePair<uint, uint> keyPair in m_rankUpCtrl.m_materialDict)
            {
                if (keyPair.Key != 0)
                {
                    int matStar = Global.getRankUpMatStar(keyPair.Key);
                    byte matFunc = Global.getRankUpCardFunction(m_rankUpCard, keyPair.Key);
                    addPrefabToMaterial(keyPair.Key, keyPair.Value);
                    index++;
                }
            }

            // Backing slots for real materials get alpha 50/255 and the rest 23/255; with two
            // materials, slots 0 and 1 are darker.
            for (int i = 0; i < m_rankUpCtrl.m_materialDi.Length; i++)
            {
                if (i < index)
                {
                     m_rankUpCtrl.m_materialDi[i].color = new Color(0f / 255f, 0f / 255f, 0f / 255f, 50f / 255f);
                }
                 else
                {
                    m_rankUpCtrl.m_materialDi[i].color = new Color(0f / 255f, 0f / 255f, 0f / 255f, 23f / 255f);
                }
            }
            
            //创建牌子
            if (rankUpMat.card_count != 0)
            {
                // When the table asks for cards, a single spare-card widget is added, and RankUp
                // sends its card id as dog_food_id.
                GameObject goMat = NGUIAddChild(m_rankUpCtrl.m_materialGrid.gameObject, LoadMainAsset("ui/zmaterialrole") as GameObject);
                m_rankUpCtrl.m_replaceCard = goMat.GetComponent<RankupDogFood_Ctrl>();
                if (m_rankUpCtrl.m_replaceCard != null)
                {
                    m_rankUpCtrl.m_showMaterialList.Add(m_rankUpCtrl.m_replaceCard);
                    // The first other owned card with the same template id, or any card of type 3, fills
                    // the spare-card slot; the slot is greyed only if no card matches.
                    foreach (KeyValuePair<uint, Card> keyPair in Global.character_.cards)
                    {
                        //如果有同角色其他形态替代 或者卡牌任意
                        if (keyPair.Value.id != m_rankUpCard.id
                            && (keyPair.Value.idcard_template == m_rankUpCard.idcard_template
                            || keyPair.Value.template.type == 3))
                        {
                            m_rankUpCtrl.m_replaceCard.card = keyPair.Value;
                            m_rankUpCtrl.m_replaceCard.m_isEnough = true;
                            m_rankUpCtrl.m_replaceCard.m_roleTex.color = new Color(1f, 1f, 1f, 1f);
                           
                            break;
                        }
                        // Runs for each non-matching card before a match, so an earlier grey is
                        // overwritten when a later card matches.
                        m_rankUpCtrl.m_replaceCard.m_isEnough = false;
                        m_rankUpCtrl.m_replaceCard.m_roleTex.color = new Color(0f / 255f, 0f / 255f, 0f / 255f, 255f / 255f);

                    }
                }
                
                
            }
            // Repositioned once, after every material and spare-card widget exists.
            m_rankUpCtrl.m_materialGrid.Reposition();
        }

    }

    //添加prefab道具到面板
    public void  addPrefabToMaterial(uint type,uint count)
    {
        // Each widget goes into m_showMaterialList so that ClearShowMaterialList can destroy it
        // later.
        GameObject go = NGUIAddChild(m_rankUpCtrl.m_materialGrid.gameObject, LoadMainAsset("ui/amaterialwidget") as GameObject);
        Material_Ctrl tempScript = go.GetComponent<Material_Ctrl>();
        if (tempScript != null)
        {
            m_rankUpCtrl.m_showMaterialList.Add(tempScript);
            // A shortfall sets kEnoughMaterial; a sufficient material leaves the button state as
            // it was.
            bool isEnough = tempScript.InitAndIsEnough(type, count, m_rankUpCard);
            if (!isEnough)  //icon逻辑应该没错
            {
                m_rankUpCtrl.m_btnState = RankUp_Base.BtnState.kEnoughMaterial;
            }
            
        }
    }

    public void setReplaceCardInfo(RoleSelectBase_Ctrl  tempScript)
    {
        tempScript.m_roleTex.mainTexture = LoadTexture(tempScript.card.icon);
    }

    //清除所有显示的素材
    public void ClearShowMaterialList()
    {
        // Destroys every listed widget immediately, including the spare-card widget, then empties
        // the list.
        foreach (MonoBehaviour script in m_rankUpCtrl.m_showMaterialList)
        {
            GameObject.DestroyImmediate(script.gameObject);
        }
        m_rankUpCtrl.m_showMaterialList.Clear();
    }

    

    

    //查看祝福后的属性值
    public void ShowGetRoleDetails()
    {
    }



    //成功动画素材添加
    public void addMaterialToSuccessAnim()
    {
        EnchantSuccessAnim_Ctrl ctrl = m_rankUpCtrl.m_enchatSuccessAnimCtrl;
        List<uint> matTypeList = new List<uint>();

        // Uses the same id mapping as RankUp: 257 is kept and other keys are offset by the
        // template function.
        foreach (uint key in m_rankUpCtrl.m_materialDict.Keys)
        {
            if (key == 257)
            {
                matTypeList.Add(key);
            }
             else
            {
                matTypeList.Add(key + (uint)m_rankUpCard.template.function);
            }
        }

        
        // Spreads the start delays over 0.8 seconds: four materials start at 0, 0.2, 0.4 and 0.6.
        // An empty dictionary creates no widgets.
        float delayInterval = 0.8f / matTypeList.Count;
        for (int i = 0; i < matTypeList.Count; i++)
        {
            GameObject go = NGUIAddChild(ctrl.m_objMaterial, BaseAsset.LoadAsset(basebundle, "rollMaterialAnim") as GameObject);
            EnchantingMaterial_Ctrl tempScript = go.GetComponent<EnchantingMaterial_Ctrl>();
            if (tempScript != null)
            {
                ctrl.m_enchantMaterialList.Add(tempScript);
                for (int j = 0; j < tempScript.m_sprMaterials.Length; j++)
                {
                     tempScript.m_sprMaterials[j].spriteName = "material_" + matTypeList[i];
                }
                
                for (int j = 0; j < tempScript.m_sprMatBalls.Length; j++)
                {
                     // Each material uses a pair of colours at index (id % 256 - 1) * 2 + j; id
                     // 257 uses 0 and 1, and id 5 uses 8 and 9.
                     tempScript.m_sprMatBalls[j].color = ctrl.m_colMaterials[(matTypeList[i] % 256 - 1) * 2 + j];
                }
            }
            //加入TweenHelper帮助延迟执行
            TweenHelper delayTween = tempScript.GetComponent<TweenHelper>();
            if (delayTween != null)
            {
                delayTween.m_delay = i * delayInterval;
                // Awake is called again so the new delay takes effect.
                delayTween.Awake();
            }
        }
    }

    

    //加载选择 
    public Texture getImagTex(Card card)
    {
        return LoadTexture(card.image);
    }

    public override void Visible ()
	{
		base.Visible ();
		if(m_rankUpCtrl != null)
		{
			m_rankUpCtrl.registerReturn();
			
			// 原来佛光祝福的银币和材料显示都有问题
			for(int i = 0; i < m_rankUpCtrl.m_showMaterialList.Count; ++i)
			{
				Material_Ctrl material = m_rankUpCtrl.m_showMaterialList[i] as Material_Ctrl;
				
				if (material != null)
					material.UpdateMyself();
			}
		}
	}
	public override void Hide ()
	{
		base.Hide();
		// Returns pooled selection planes and resets m_isChildView before the screen leaves.
		RoleSelectPool.Instance.Reset();
		m_rankUpCtrl.m_selectRankUpCtrl.Hide();
        m_isChildView = true;
        m_rankUpCtrl.ResetNotCanRankUpCardToColours();
	}
}
