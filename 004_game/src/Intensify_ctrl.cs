/*
 * Runs the card-upgrade screen. The player picks the card to upgrade, fills fodder slots, sees a
 * preview of the experience and level gain, starts the upgrade, then sees a result panel.
 * Selection callbacks (SelectSure, SelectCompleteGotoIntensify) rebuild the slot costs and call
 * expInformationManage. That method snapshots the card's current stats, predicts the final level
 * through getFinalLevel, and loads m_levelUpCtrl with the animation range. After the animation,
 * setIntensifyActive(true), handed to m_levelUpCtrl in registerReturn, calls
 * resultShowInformation. It compares the snapshot with the updated card, then ResetALL clears the
 * slots, lists and flags, so the preview must run before the result.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// Members such as m_selectFodderCtrl, m_selectedDogFoodList, m_btnState and m_isCanReturn are not
/// declared here and come from IntensifyBase.
/// </summary>
public class Intensify_ctrl:IntensifyBase{

	public IntensifyUI m_intensifyUI;

	//升级相对--------------------------------------------------
	public UILabel m_lbExpShow;		//升级显示
	public UILabel m_lbAddExp;		//要增加的经验
		
	public UILabel m_lbNowLV;		//现在等级
	
	public UILabel m_lbNextLV;		//升级后的等级

	public UILabel m_lbLvLimit;		//等级上限

	//进化相对--------------------------------------------------
	
	public GameObject m_objEvolution;
	
	public UILabel m_lbNowEvolution;
	
	public UILabel m_lbNextEvolution;
	
	//---------------------------------------------------------
	
	public GameObject m_objJiantou;

	public GameObject m_objEvoJiantou;


	public UIProgressBar m_proBarEXP;
	public UIProgressBar m_proBar_Preview;

	public LevelUp_Ctrl m_levelUpCtrl;

	public GameObject m_whiteBall;

	public LevelUpResult_Ctrl m_levelUpResult;


	/// <summary>
	/// These before and after values are captured by expInformationManage before the upgrade,
	/// because resultShowInformation reads the card after it has changed.
	/// </summary>
	private int m_nowLv, m_nextLv;			//本次强化和强化结果等级休息
	private int m_nowAttack, m_nextAttack;	//本次强化和强化结果攻击力属性
	private int m_nowHp, m_nextHp;			//本次强化和强化结果生命值属性

	/// <summary>
	/// Read only by the evolution branches of resultShowInformation to pick stat rows for the old
	/// and new stage.
	/// </summary>
	private int m_nextEvo,m_nowEvo;			//本次强化和强化结果进化阶段

	/// <summary>
	/// Set by expInformationManage from getFinalLevel; the combined result branch looks stats up at
	/// this level.
	/// </summary>
	private int finalLevel;	//强化后等级
	//是否要执行了强化
	[HideInInspector]public bool m_intensifyFlag;
	[HideInInspector]public bool m_evolutionFlag;

	//向上羽毛动画，以及向下羽毛动画
	public Vector3 nowNextLvPos =  new Vector3();
	public Vector3 nowPrevLvPos =  new Vector3();


	protected override void Start ()
	{
		base.Start ();

		// Caches the owned-money label's starting colour after base setup.
		m_moneyColor = m_lbhaveCost.color;

	}

	public override void registerReturn ()
	{
		// Add appends handlers, while the fodder return button uses Set, which replaces any
		// earlier handler so exactly one of Return or SelectDogFoodReturn fires.
		EventDelegate.Add(m_selectFodderCtrl.m_btnSure.onClick, SelectSure);
		EventDelegate.Add(m_btnReturn.onClick, MainViewReturn);
		EventDelegate.Add(m_btnExchangeRole.onClick, MainViewReturn);
		// Gives the level-up controller the callback that ends the animation and shows the result.
		m_levelUpCtrl.setDel(setIntensifyActive);
		if (!m_intensifyUI.m_isBringRole)
			EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, Return);
		else
			EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, SelectDogFoodReturn);
	}


	//页面类型强化
	public void Init(IntensifyUI tempIntensify)
	{
		// Both fields refer to the same UI; baseui is what inherited code and LoadTexture in
		// resultShowInformation use.
		baseui = m_intensifyUI = tempIntensify;
		m_lbneedCost.text = "0";
		m_lbhaveCost.text = Global.character_.money.ToString();
	}


	public override void IntensifySure ()
	{
		StartIntensify();
	}



	public void IntensitySuccessAnim()
	{
		

		int count = 0;
		// Colliders stay off during the animation so no slot or button can be pressed
		// mid-sequence.
		setBoxColliderEnable(false);
		// kMustRankUp is kept; any other state drops to kNotMaterial, the same rule
		// setIntensifyActive applies.
		if (m_btnState != BtnState.kMustRankUp)
		{
			m_btnState = BtnState.kNotMaterial;
		}
		m_ren_light1.SetActive(true);
		if (m_ren_light2 != null)
			m_ren_light2.SetActive(true);
		portrait_effect_texture.gameObject.SetActive(true);
		// Tweens are rewound first so the PlayForward at the end always starts them from the
		// beginning.
		m_objShowRole.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
		setAddKeyActive(false);
		// Only occupied slots play their card activation; empty slots are skipped.
		for (int i = 0; i < m_selectedDogFoodList.Length; i++)
		{
			if (m_selectedDogFoodList[i].card != null)
			{
				count ++;
				m_selectedDogFoodList[i].ActiveCard();
			}
		}

		TweenAlpha tw = m_ren_light1.GetComponent<TweenAlpha>();
		if (tw != null)
		{
			if (count>4) count =4;
		}
		if (m_ren_light2 != null)
		{
			TweenHelper th = m_ren_light2.GetComponent<TweenHelper>();
			if (th != null)
			{
				th.m_delay = 0.1f;
			}
			UISprite[] sprites = m_whiteBall.GetComponentsInChildren<UISprite>();
			foreach (UISprite spri in sprites)
			{
				spri.alpha = 0;
			}
		}
		foreach (UITexture t in m_firstRenLightTex)
		{
			t.alpha = 0;
		}
		// Cleared here and read by resultShowInformation, which opens the result panel only once
		// this becomes true again.
		m_levelUpCtrl.m_isFirstAnimComplete = false;
		m_objJiantou.SetActive(false);
		// The preview labels and arrows are hidden so the animation does not overlap the predicted
		// values.
		m_lbNextLV.gameObject.SetActive(false);
		m_lbAddExp.gameObject.SetActive(false);
		m_lbExpShow.gameObject.SetActive(false);

		m_lbNextEvolution.gameObject.SetActive(false);
		m_objEvoJiantou.SetActive(false);

		m_objShowRole.BroadcastMessage("PlayForward",SendMessageOptions.DontRequireReceiver);

	}
	public override void Return()
	{
		ResetAllAnim();
		// When m_isAgainLoading equals m_isBringRole the whole UI closes; otherwise control goes
		// back to role selection. MainViewReturn uses the opposite mapping.
		if (m_intensifyUI.m_isAgainLoading == m_intensifyUI.m_isBringRole)
		{
			m_intensifyUI.Return();
		}
		else
		{
			GotoSelectRole();
			Global.PlaySystemSound("general","return");
		}
	}

	public void MainViewReturn()
	{
		// m_isCanReturn is set back to true by ResetALL, so this exit is blocked until a result
		// cycle has been cleared.
		if (!m_isCanReturn)
		{
			return;
		}
		ResetAllAnim();
		if (m_intensifyUI.m_isAgainLoading == m_intensifyUI.m_isBringRole)
		{
			// Rebinds the fodder return button to Return, replacing SelectDogFoodReturn if
			// registerReturn bound it.
			EventDelegate.Set(m_selectFodderCtrl.m_btnReturn.onClick, Return);
			GotoSelectRole();
			Global.PlaySystemSound("general","return");
		}
		else
		{
			m_intensifyUI.Return();
		}
	}
	//回掉函数，强化放在选择完角色后调用
	public void SelectCompleteGotoIntensify(uint id, RoleSelectPlane_ctrl rp)
	{
		// Runs as the RoleSelectPlane_ctrl selected delegate while in role-select mode, switching
		// the operated card and keeping the current fodder slots.
		if (Global.character_.cards[id] != null)
		{
			m_selectFodderCtrl.m_operCard = Global.character_.cards[id];
		}
		SelectRoleAfterSomethingSetting();

		for (int i = 0; i < m_selectedDogFoodList.Length;i++)
		{
			if (m_selectedDogFoodList[i].card != null)
			{
				// Adds each occupied slot's cost to needMoney.
				m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();

				// The evolution marker shows on fodder sharing the new card's template; this check
				// has no advanced limit, unlike SelectSure.
				if (m_selectedDogFoodList[i].card_ctrl.card.idcard_template == m_selectFodderCtrl.m_operCard.idcard_template)
				{
					m_selectedDogFoodList[i].card_ctrl.m_sprEvolusion.gameObject.SetActive(true);
				}	
				else
				{	
					m_selectedDogFoodList[i].card_ctrl.m_sprEvolusion.gameObject.SetActive(false);
				}
			}
		}
		//强化界面经验与等级信息管理
		expInformationManage();
		//不能升级的加上蒙版
		ResetNotCanRankUpCardToColours();
		//切换角色
		m_intensifyUI.MyLoadingAgain(m_selectFodderCtrl.m_operCard);
		//清空选中角色列表
		m_selectFodderCtrl.m_dictRoleSelect.Clear();
		//选择容器重置到最初状态
		RoleSelectPool.Instance.Reset();
	}
	//点击选中时设置位置准备好选择强化的狗粮
	public override void SelectSure()
	{


		if (m_selectFodderCtrl.m_isSelectDog)//选择进化素材的角色
		{
			// Stops here when isSelectedRole rejects the selection, so nothing is recomputed.
			if (!isSelectedRole())
			{
				return;
			}
			SelectRoleAfterSomethingSetting();

			for (int i = 0; i < m_selectedDogFoodList.Length;i++)
			{
				if (m_selectedDogFoodList[i].card != null)
				{
					m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();
				}
			}
			//强化界面经验与等级信息管理
			expInformationManage();
			//不能升级的加上蒙版
			ResetNotCanRankUpCardToColours();
			//切换角色
			m_intensifyUI.MyLoadingAgain(m_selectFodderCtrl.m_operCard);
		}
		else
		{
			// Fodder mode: the chosen cards are copied into the slots in list order, so
			// m_dogFoodList must not hold more cards than there are slots.
			foreach (RoleSelectPlane_ctrl rp in m_selectFodderCtrl.m_dictRoleSelect.Values)
			{
				rp.gameObject.GetComponent<BoxCollider>().enabled = true;
			}
			isShowIntensifyPlane(true);
			setAutoAddKeyActive(false,m_selectFodderCtrl.m_dogFoodList.Count);
			selectedDogFoodClear();
			for (int i = 0; i < m_selectFodderCtrl.m_dogFoodList.Count; i++)
			{
				m_selectedDogFoodList[i].Init(baseui, m_selectFodderCtrl.m_dogFoodList[i]);
				// The evolution marker needs the same template and the operated card's advanced
				// value below 10; for example, at advanced 10 it stays hidden.
				if (m_selectedDogFoodList[i].card_ctrl.card.idcard_template == m_selectFodderCtrl.m_operCard.idcard_template 
				    && m_selectFodderCtrl.m_operCard.advanced < 10)
				{
					m_selectedDogFoodList[i].card_ctrl.m_sprEvolusion.gameObject.SetActive(true);
				}
				else
				{
					m_selectedDogFoodList[i].card_ctrl.m_sprEvolusion.gameObject.SetActive(false);
				}
			}

			for (int i = 0; i < m_selectedDogFoodList.Length;i++)
			{
				if (m_selectedDogFoodList[i].card != null)
				{
					m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();
				}
			}
			//强化界面经验与等级信息管理
			expInformationManage();
			ResetMoneyAndColor();
		}

		//清空选中角色列表
		m_selectFodderCtrl.m_dictRoleSelect.Clear();
		//选择容器重置到最初状态
		RoleSelectPool.Instance.Reset();
	}
	//将进入选择角色状态的各种打开关闭
	public override void GotoSelectRole()
	{
		base.GotoSelectRole();
		m_intensifyUI.m_isChildView = true;
		// With this delegate set, tapping a card in the list calls SelectCompleteGotoIntensify
		// instead of toggling fodder selection.
		RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);
		m_intensifyUI.addSelectRole();
		m_selectFodderCtrl.m_intensifySelectInfoCtrl.gameObject.SetActive(false);
		isShowIntensifyPlane(false);
	}
	//将进入选择狗粮状态的各种打开关闭
	public override void GotoSelectDogFood()
	{	
		base.GotoSelectDogFood();
		m_intensifyUI.m_isChildView = false;
		// The delegate is cleared so taps select fodder instead of switching the operated card.
		RoleSelectPlane_ctrl.SetSelectedDelegate(null);
		m_intensifyUI.addDogFood();
		foreach (Transform c in m_selectFodderCtrl.m_gridSelect.transform)
		{
			RoleSelectPlane_ctrl rp_ctrl = c.gameObject.GetComponent<RoleSelectPlane_ctrl>();
			byte function1 = rp_ctrl.card.template.function;
			// Marks type-2 cards whose function matches the operated card or equals 1, the same
			// cards expInformationManage credits with full rather than half experience.
			if (function1 == m_selectFodderCtrl.m_operCard.template.function || function1 == 1)
			{
				if (rp_ctrl.card.template.type == 2)
				{
					rp_ctrl.m_objUp.SetActive(true);
				}
			}
		}
		//将已经选中
		foreach (Transform c in m_selectFodderCtrl.m_gridSelect.transform)
		{
			RoleSelectPlane_ctrl rp = c.gameObject.GetComponent<RoleSelectPlane_ctrl>();
			// Cards already in the slots are re-ticked and re-added to m_dogFoodList, because
			// expInformationManage cleared that list after filling the slots.
			if (isInDogFoodList(rp.card))
			{
				rp.isSelect = true;
				rp.m_blackSpriteTick.gameObject.SetActive(true);	
				m_selectFodderCtrl.m_dogFoodList.Add(rp.card);
			}
		}
		isShowIntensifyPlane(false);
	}

	public void setAndShowLevelUp()
	{		
		m_levelUpCtrl.gameObject.SetActive(true);
		m_levelUpCtrl.isStart = true;
		m_levelUpCtrl.m_isInitStart = true;
		Global.PlaySystemSound("general","barIntensify");

		SoundEffectHandler.Instance.PlayVoice(m_intensifyUI.m_intensifyCard.idcard_template,8,m_intensifyUI.m_intensifyCard.idcard_fashion);
		// With evolution involved, the first-animation gate is pre-set so resultShowInformation
		// opens the result panel.
		if (m_evolutionFlag)
		{
			m_levelUpCtrl.m_isFirstAnimComplete = true;
		}
	}

	public void expInformationManage()
	{
		m_lbAddExp.gameObject.SetActive(false);
		m_proBarEXP.gameObject.SetActive(true);
		
		m_objJiantou.SetActive(false);
		
		m_lbNextLV.gameObject.SetActive(false);
		
		m_proBar_Preview.gameObject.SetActive(false);
		
		
		// Current progress toward the next level, e.g. exp 30 of 120 gives 0.25.
		m_proBarEXP.value =(float)m_selectFodderCtrl.m_operCard.exp / m_selectFodderCtrl.m_operCard.getNextEXP();

		string newExpString = (m_selectFodderCtrl.m_operCard.getNextEXP() - m_selectFodderCtrl.m_operCard.exp).ToString();

		int limitLv = m_selectFodderCtrl.m_operCard.getCardLimitLevel();
		if (m_lbLvLimit != null)
		{
			m_lbLvLimit.text = "Lv." + limitLv.ToString();
		}
		// At or above the level limit, fixed text replaces the remaining-experience count.
		if (m_selectFodderCtrl.m_operCard.level >= limitLv)
		{	
			m_lbExpShow.text = Global.getText(50);
		}
		else
		{
			m_lbExpShow.text = Global.getText(84) + newExpString;
		}
		
		m_nowLv = m_selectFodderCtrl.m_operCard.level;
		m_nowAttack = m_selectFodderCtrl.m_operCard.attack;
		m_nowHp = m_selectFodderCtrl.m_operCard.hp;
		
		m_lbNowLV.text = m_selectFodderCtrl.m_operCard.level.ToString() + "/" + limitLv.ToString();
		
		if (m_lbName != null)
			m_lbName.text = m_selectFodderCtrl.m_operCard.template.name.ToString();
		
		if (m_lbStar != null)
		{
			m_lbStar.text = string.Empty;
			for(int i = 0; i < m_selectFodderCtrl.m_operCard.star; i++)
			{
				m_lbStar.text += "star";
			}
		}

		int totalExp = (int)Global.character_.level;
		

		
		//当材料栏不为空
		if (!isAllDogfoodNull())
		{
			m_proBar_Preview.gameObject.SetActive(true);
			int totalExpNum = 0;
			
			for (int i = 0; i < m_selectedDogFoodList.Length;i++)
			{
				if (m_selectedDogFoodList[i].card != null)
				{
					// Type-2 fodder gives full experience when its function matches the operated
					// card or is 1, otherwise half rounded down (45 gives 22). Type-1 fodder
					// always gives full experience, and other types add nothing.
					if (m_selectedDogFoodList[i].card .template.type == 2)
					{
						if(m_selectedDogFoodList[i].card .template.function != m_selectFodderCtrl.m_operCard.template.function 
						   && m_selectedDogFoodList[i].card .template.function != 1)
						{
							totalExpNum += Mathf.FloorToInt((float)m_selectedDogFoodList[i].card .getProvideEXP() * 0.5f);
						}
						else
						{
							totalExpNum += Mathf.FloorToInt((float)m_selectedDogFoodList[i].card .getProvideEXP());
						}
					}
					else if (m_selectedDogFoodList[i].card.template.type == 1)
					{
						totalExpNum += Mathf.FloorToInt((float)m_selectedDogFoodList[i].card .getProvideEXP());	
					}
				}
				
				
				
			}
			
			int cardNextEXP = m_selectFodderCtrl.m_operCard.getNextEXP();
			

			
			// Three cases: enough experience to level below the limit shows the arrow and next
			// level with a full preview bar. Too little fills the bar to the ratio, e.g.
			// (30+50)/120 ≈ 0.67. At the limit, the state becomes kMustRankUp.
			if (m_selectFodderCtrl.m_operCard.exp + totalExpNum >= cardNextEXP && m_selectFodderCtrl.m_operCard.level < limitLv)
			{
				
				m_objJiantou.SetActive(true);
				m_lbNextLV.gameObject.SetActive(true);
				m_lbExpShow.gameObject.SetActive(false);
				m_lbAddExp.text = "+" + totalExpNum.ToString();
				m_lbAddExp.gameObject.SetActive(true);
				m_btnState = BtnState.kCan;
				m_proBar_Preview.value = 1.0f;
			}
			else if (m_selectFodderCtrl.m_operCard.level < limitLv)
			{
				
				m_proBar_Preview.value = (float)(m_selectFodderCtrl.m_operCard.exp + totalExpNum) / cardNextEXP;
				m_lbAddExp.text = "+" + totalExpNum.ToString();
				m_lbAddExp.gameObject.SetActive(true);
				m_lbExpShow.gameObject.SetActive(false);
				
				m_objJiantou.SetActive(false);
				m_lbNextLV.gameObject.SetActive(false);
				m_btnState = BtnState.kCan;
			}
			else if (m_selectFodderCtrl.m_operCard.level >= limitLv)
			{
				m_proBar_Preview.gameObject.SetActive(false);
				m_lbExpShow.text = Global.getText(50);
				m_lbExpShow.gameObject.SetActive(true);
				
				m_objJiantou.SetActive(false);
				m_lbNextLV.gameObject.SetActive(false);
				m_btnState = BtnState.kMustRankUp;
			}
			
			
			ResetMoneyAndColor();
		
			// The slots now hold the selection, so the pending list is emptied; GotoSelectDogFood
			// rebuilds it from the slots.
			m_selectFodderCtrl.m_dogFoodList.Clear();
			
			// Stays 0 when getFinalLevel stops at the limit, since only the partial-level exit
			// assigns it.
			int excessEXP = 0;
			finalLevel = getFinalLevel(totalExpNum,limitLv, ref excessEXP);
			
			if (finalLevel - m_selectFodderCtrl.m_operCard.level > 0)
			{
				m_intensifyFlag = true;
			}
			
			m_lbNextLV.text = finalLevel.ToString() + "/" + limitLv.ToString();
			
			m_nextLv = finalLevel;
			m_nextAttack = m_selectFodderCtrl.m_operCard.getLevelUpAttack(finalLevel);
			m_nextHp = m_selectFodderCtrl.m_operCard.getLevelUpHp(finalLevel);

			// The animator runs from the current level's threshold and experience to the final
			// level's threshold and the leftover experience, over count level steps.
			m_levelUpCtrl.startLevelUpExp = m_selectFodderCtrl.m_operCard.getNextEXP();
			m_levelUpCtrl.endLevelUpExp = m_selectFodderCtrl.m_operCard.getLevelUpEXP(finalLevel);
			m_levelUpCtrl.startExp = m_selectFodderCtrl.m_operCard.exp;
			m_levelUpCtrl.endEXP = excessEXP;
			m_levelUpCtrl.count = finalLevel - m_selectFodderCtrl.m_operCard.level;
			m_levelUpCtrl.m_lbLevel = m_lbNowLV;
			m_levelUpCtrl.m_level = m_selectFodderCtrl.m_operCard.level;
			m_levelUpCtrl.m_levelLimit = limitLv;
			Logger.Log("Intensify_Ctrl totalExp" + totalExpNum);
		}
		else
		{
			m_lbExpShow.gameObject.SetActive(true);
			// With no fodder the button is left unusable and the plain experience text shows.
			m_btnState = BtnState.kNotMaterial;
		}

		//进化
		m_objEvolution.SetActive(false);
		m_levelUpCtrl.m_light.SetActive(false);




	}

	public int getFinalLevel(int totalExp, int levelLimit, ref int excessEXP)
	{
		// Walks level by level from the card's current state, spending experience on each
		// threshold read from the exp table.
		int nowLevel =  m_selectFodderCtrl.m_operCard.level;
		int nowExp =  m_selectFodderCtrl.m_operCard.exp;
		while (nowLevel < levelLimit && totalExp >= 0)
		{
			// The table key packs the template as thousands plus the level, so distinct levels
			// need to stay below 1000.
			Database._exp exp = Global.getTemplate("exp",m_selectFodderCtrl.m_operCard.template.exp_template * 1000u + (uint)(nowLevel)) as Database._exp;//get Exp time
			
			// Example: level 5 with exp 30, thresholds 100 then 150, and 200 gained. 230 ≥ 100
			// leaves 130 at level 6 with exp 0, and 130 < 150 sets excessEXP 130 and returns 6.
			if (nowExp + totalExp >= exp.exp)
			{
				totalExp -= (exp.exp - nowExp);
				nowExp = 0;
				nowLevel += 1;
				
				continue;
			}
			else
			{
				excessEXP = nowExp + totalExp;
				return nowLevel;
			}
		}
		// Reached only at levelLimit, leaving excessEXP as the caller set it.
		return nowLevel;
	}

	public void StartIntensify()
	{
		m_intensifyUI.StartIntensify();	
	}

	public void setIntensifyActive(bool m_bool)
	{
		m_objShowRole.SetActive (m_bool);
		// The same flag drives both the role display and input, so hiding the role also blocks
		// taps.
		setBoxColliderEnable(m_bool);
		if (m_btnState != BtnState.kMustRankUp)
		{
			m_btnState = BtnState.kNotMaterial;
		}
		// Only the true path shows results; ResetAllAnim passes false to hide without them.
		if (m_bool)
		{
			resultShowInformation();
		}
	}

	public void resultShowInformation()
	{
		m_levelUpCtrl.m_isTouch = false;
		m_lbAddExp.gameObject.SetActive (false);
		m_proBarEXP.gameObject.SetActive(true);
		
		m_objJiantou.SetActive (false);
		
		m_lbNextLV.gameObject.SetActive (false);

		m_lbNextEvolution.gameObject.SetActive(false);
		m_objEvoJiantou.SetActive(false);
		
		
		// These reads reflect the card after the upgrade, unlike the snapshot fields.
		m_proBarEXP.value = (float)m_selectFodderCtrl.m_operCard.exp / m_selectFodderCtrl.m_operCard.getNextEXP();

		string newExpString = ((float)m_selectFodderCtrl.m_operCard.getNextEXP() - (float)m_selectFodderCtrl.m_operCard.exp).ToString();
		int limitLv = m_selectFodderCtrl.m_operCard.getCardLimitLevel();

		if (m_selectFodderCtrl.m_operCard.level >= limitLv)
		{	
			m_lbExpShow.text = Global.getText(50);
		}
		else
		{
			m_lbExpShow.text = Global.getText(84) + newExpString;
		}

		m_lbNowLV.text = m_selectFodderCtrl.m_operCard.level.ToString() + "/" + limitLv.ToString();
		m_lbExpShow.gameObject.SetActive(true);

		m_lbNowEvolution.text = "+" + m_selectFodderCtrl.m_operCard.advanced;

		setAddKeyActive(true);
		// The panel opens only after the level-up controller marks its first animation done, or
		// setAndShowLevelUp pre-set it for evolution.
		if (m_levelUpCtrl.m_isFirstAnimComplete)
		{
			m_levelUpResult.Visable();
			Global.PlaySystemSound("general","intensify_result");
			Texture f = baseui.LoadTexture(m_selectFodderCtrl.m_operCard.portrait);

			Database.Card tempCard = m_selectFodderCtrl.m_operCard;
			// The mode follows the two flags: level only, evolution only, or both. With neither
			// flag set, no panel is initialised.
			if (m_intensifyFlag && !m_evolutionFlag)
			{
				m_levelUpResult.Init(LevelUpResult_Ctrl.ResultMode.kIntensify, m_nowLv,m_nextLv, m_nowAttack,m_nextAttack,
				                     m_nowHp,m_nextHp,f,limitLv);
			}
			else if (m_evolutionFlag && !m_intensifyFlag)
			{
				// Evolution alone keeps the old level and compares the stats of the two stages.
				int preAttack = tempCard.getLevelUpAttack((int)m_nowLv, m_nowEvo);
				int nextAttack = tempCard.getLevelUpAttack((int)m_nowLv, m_nextEvo);
				int preHp = tempCard.getLevelUpHp((int)m_nowLv, (int)m_nowEvo);
				int nextHp = tempCard.getLevelUpHp((int)m_nowLv, (int)m_nextEvo);
				m_levelUpResult.Init(LevelUpResult_Ctrl.ResultMode.kEvolution, m_nowEvo,m_nextEvo, preAttack,nextAttack,
				                     preHp,nextHp,f,0);
			}
			else if (m_evolutionFlag && m_intensifyFlag)
			{
				// The combined mode needs both axes: old stage at the old and final level, then
				// new stage at the final level.
				int preAttack = tempCard.getLevelUpAttack((int)m_nowLv, (int)m_nowEvo);
				int preAttack_nextLV = tempCard.getLevelUpAttack(finalLevel, (int)m_nowEvo);
				int preHp = tempCard.getLevelUpHp((int)m_nowLv, m_nowEvo);
				int preHp_nextLV = tempCard.getLevelUpHp(finalLevel, (int)m_nowEvo);
				
				int nextAttack = tempCard.getLevelUpAttack(finalLevel, (int)m_nextEvo);
				int nextHp = tempCard.getLevelUpHp(finalLevel, (int)m_nextEvo);
				m_levelUpResult.InitBothIntensify(m_nowLv,m_nextLv, preAttack,preAttack_nextLV,preHp,preHp_nextLV,
				                                  f, limitLv,
				                                  m_nowEvo,m_nextEvo,
				                                  nextAttack, nextHp);
			}
		}
		// Runs last because it clears the flags this method has just read.
		ResetALL();

	}
	public void ResetALL()
	{
		// Rewinds and hides each occupied slot's effects before the slots themselves are emptied.
		foreach (SelectedLightDogFood_Ctrl sldf_ctrl in m_selectedDogFoodList)
		{
			if (sldf_ctrl.card != null)
			{
				sldf_ctrl.gameObject.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
				sldf_ctrl.m_light.gameObject.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
				sldf_ctrl.m_kuang.SetActive(false);
				sldf_ctrl.m_light.SetActive(false);
				sldf_ctrl.m_star1.SetActive(false);
				sldf_ctrl.m_star2.SetActive(false);
			}
		}
		selectedDogFoodClear();
		m_selectFodderCtrl.m_dogFoodList.Clear();
		m_selectFodderCtrl.m_dictRoleSelect.Clear();
		
		m_intensifyFlag = false;
		m_evolutionFlag = false;
		// Re-enables MainViewReturn, which ignores presses until this runs.
		m_isCanReturn = true;
	}
	public void ResetAllAnim()
	{

		// Passing false hides the role and disables input without triggering
		// resultShowInformation.
		setIntensifyActive(false);
		if (m_objSelectRole!=null)
		m_objSelectRole.SetActive(true);

		setAddKeyActive(false);
		for (int i = 0; i < m_selectedDogFoodList.Length; i++)
		{
			if (m_selectedDogFoodList[i].card != null)
			{
				// SendMessage reaches only components on this object, while the light uses
				// BroadcastMessage to reach its children too.
				m_selectedDogFoodList[i].gameObject.SendMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
				
				m_selectedDogFoodList[i].m_light.gameObject.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
				m_selectedDogFoodList[i].m_kuang.SetActive(false);
				m_selectedDogFoodList[i].m_star1.SetActive(false);
				m_selectedDogFoodList[i].m_star2.SetActive(false);
				m_selectedDogFoodList[i].m_light.SetActive(false);
			}
		}
		m_twaTexRen.enabled = false;
		m_ren_light1.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
		if (m_ren_light2 != null)
		{
			m_ren_light2.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
		}
		m_ren_light1.SetActive(false);
		if (m_ren_light2 != null)
		{
			m_ren_light2.SetActive(false);
		}
	}

	public override void SelectDogFoodReturn()
	{
		base.SelectDogFoodReturn();
		// After the base return, the slotted cards' costs are added back into needMoney.
		for (int i = 0; i < m_selectedDogFoodList.Length;i++)
		{
			if (m_selectedDogFoodList[i].card != null)
			{
				m_selectFodderCtrl.needMoney += m_selectedDogFoodList[i].card.getIntensifyNeedMoney();
			}
		}
	}

	public override void Visible()
	{
		base.Visible();
		m_selectFodderCtrl.registerDelegate();
		// Restores the selection delegate to match the view mode, since GotoSelectRole and
		// GotoSelectDogFood change it.
		if (m_intensifyUI.m_isChildView)
		{
			RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);
		}else
		{
			RoleSelectPlane_ctrl.SetSelectedDelegate(null);
		}
		// Only a child view that carries a role shows this panel directly; every other case shows
		// the fodder selector and hides this one.
		if (m_intensifyUI.m_isChildView && m_intensifyUI.m_isBringRole)
		{
			gameObject.SetActive(true);
		}
		else
		{
			m_selectFodderCtrl.gameObject.SetActive(true);
			m_intensifyUI.m_isAgainLoading = false;
			if (m_intensifyUI.m_isChildView)
			{
				// Role mode starts with no operated card.
				m_selectFodderCtrl.m_operCard = null;
				m_intensifyUI.addSelectRole();
			}
			else
			{
				m_intensifyUI.addDogFood();
				foreach (Transform c in m_selectFodderCtrl.m_gridSelect.transform)
				{
					RoleSelectPlane_ctrl rp_ctrl = c.gameObject.GetComponent<RoleSelectPlane_ctrl>();
					byte function = rp_ctrl.card.template.function;
					if (function == m_selectFodderCtrl.m_operCard.template.function || function == 1)
					{
						if (rp_ctrl.card.template.type == 2)
						{	
							rp_ctrl.m_objUp.SetActive(true);
						}
					}
				}
				foreach (Transform c in m_selectFodderCtrl.m_gridSelect.transform)
				{
					RoleSelectPlane_ctrl rp = c.gameObject.GetComponent<RoleSelectPlane_ctrl>();
					// Re-ticks selected cards through isInSelectDog; unlike GotoSelectDogFood, it
					// does not re-add them to m_dogFoodList.
					if (isInSelectDog(rp.card))
					{
						rp.isSelect = true;
						rp.m_blackSpriteTick.gameObject.SetActive(true);	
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
		// Visible and registerReturn read this flag, so later calls see no carried role.
		m_intensifyUI.m_isBringRole = false;
	}


	//初始化角色界面卡片颜色->不可升级卡片显示成黑色
	public override void ResetNotCanRankUpCardToColours()
	{
		foreach (RoleSelectPlane_ctrl rp in m_selectFodderCtrl.m_dictRoleSelect.Values)
		{
			// Changes only role-type cards that isCanRoleIntensity rejects, turning their black
			// mask off; every other card keeps its mask state.
			if (rp.card.isRoleType() && !rp.card.isCanRoleIntensity())
			{
				rp.m_sprBlackMask.SetActive(false);
			}
		}
	}

	public bool isHaveRareCard(Database.Card dogCard)
	{
		for (int i = 0; i < m_selectedDogFoodList.Length;i++)
		{
			if (m_selectedDogFoodList[i].card != null)
			{
				// Slots holding the same template as dogCard are skipped; any other slotted type-1
				// card with 3 or more stars makes the result true.
				if (dogCard.idcard_template == m_selectedDogFoodList[i].card.idcard_template)
				{
					continue;
				}
				if (m_selectedDogFoodList[i].card.star >= 3 && m_selectedDogFoodList[i].card.template.type == 1)
				{
					return true;
				}
			}
		}
		return false;
	}

	public void HowGetExp()
	{
		m_intensifyUI.HowGetExp();
	}
}
