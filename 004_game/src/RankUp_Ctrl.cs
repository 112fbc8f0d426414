/*
 * RankUp_Ctrl drives the rank-up screen on top of RankUp_Base. It has a first state for picking a
 * card and a second state showing the card's rank pips, level limits, materials and cost. Picking
 * a card through SelectCompleteGotoIntensify or SelectSure switches to the second state. It then
 * runs rankUpInfoManage, RankUpUI.MyLoadingAgain and addMaterialAndFood, in that order. Return and
 * MainViewReturn use the m_isAgainLoading and m_isBringRole flags to choose between leaving
 * RankUpUI and going back to card selection. RankupDogFood_Ctrl is a selectable card whose click
 * calls one of two static delegates, depending on m_isEnough.
 */
using System.Collections.Generic;

using UnityEngine;

using Database;
using game.net;
using game.net.data.StoC;
using game.net.data.CtoS;

public class RankUp_Ctrl : RankUp_Base
{
	public RankUpUI		m_rankUpUI;

    public RankupDogFood_Ctrl m_replaceCard;

	public List<RankupMaterialQuest_Ctrl> m_rankUpMaterialQuestList = new List<RankupMaterialQuest_Ctrl>();

	/// <summary>
	/// Eight rank pips, indexed from 0. A card of rank r shows the first r of them.
	/// </summary>
	public UISprite[] m_redPoints = new UISprite[8];
	public GameObject[] m_redPointsAnim = new GameObject[8];

	public UILabel[] m_lbLevel = new UILabel[2];
	public UILabel[] m_lbLevelLimit = new UILabel[2];

	public UISprite[] m_materialDi = new UISprite[8];

	public EnchantSuccessAnim_Ctrl m_enchatSuccessAnimCtrl;

	public Database._rankup_material DBRankupMaterial;

    public GameObject m_objCardsample;

    public GameObject m_objLock;

    public GameObject m_objUnLock;

    public UILabel m_lbrequireRankUpLevel;

    public void Init(RankUpUI initRankUp)
	{
		m_rankUpUI = initRankUp;
		m_lbHaveMoney.text = Global.character_.money.ToString();
	}
	
	protected override void Start ()
	{
		base.Start();
		// Keeps the label's starting colour so the locked branch of rankUpInfoManage can restore
		// it.
		m_moneyCol = m_lbHaveMoney.color;
	}
	
	public override void registerReturn()
	{
		// EventDelegate.Add appends a callback, while Set replaces all callbacks. So the selection
		// screen's return button ends up with exactly one handler, chosen by m_isBringRole.
		EventDelegate.Add(m_selectRankUpCtrl.m_btnSure.onClick,new EventDelegate.Callback(SelectSure));
		Material_Ctrl.setDel(OpenMaterialDetails);

		EventDelegate.Add(m_btnReturn.onClick,new EventDelegate.Callback(MainViewReturn)); 
		EventDelegate.Add(m_btnExchangeRole.onClick,new EventDelegate.Callback(MainViewReturn)); 
		if (!m_rankUpUI.m_isBringRole)
		{
			EventDelegate.Set(m_selectRankUpCtrl.m_btnReturn.onClick,new EventDelegate.Callback(Return));
		}
		else
		{
			EventDelegate.Set(m_selectRankUpCtrl.m_btnReturn.onClick,new EventDelegate.Callback(SelectRankUpReturn));
		}
		
	}
	
	/// <summary>
	/// Selection callback registered in Visible. If the id has no card, the previously chosen card
	/// stays, and the screen is refreshed for it.
	/// </summary>
	public void SelectCompleteGotoIntensify(uint id,RoleSelectPlane_ctrl rp)
	{
		if (Global.character_.cards[id] != null)
		{
			m_selectRankUpCtrl.m_rankUpCard = Global.character_.cards[id];
		}
		m_oneState.SetActive(false);
		m_twoState.SetActive(true);
		rankUpInfoManage();
		m_rankUpUI.MyLoadingAgain(m_selectRankUpCtrl.m_rankUpCard);
		addMaterialAndFood();
		ResetMoneyAndColor();
		ResetNotCanRankUpCardToColours();
		RoleSelectPool.Instance.Reset();
		m_selectRankUpCtrl.m_dictRoleSelect.Clear();
	}
	public void OpenMaterialDetails(uint idMaterial)
	{
		m_rankUpUI.m_isChildView = false;
		
		// Wraps the material id as a single Treasure, only so the tooltip can show it.
		Database.Treasure material = new Database.Treasure((byte)Treasure_Type._kMaterial,(int)idMaterial,1);
		m_rankUpUI.GetComponent<TooltipUI>().MyloadingComefrom(material,null,true);
	}

	public void CloseMaterialDetials()
	{
	}

    // 显示英雄详情
    public void ShowGetRoleDetails()
    {
        m_rankUpUI.ShowGetRoleDetails();
    }

	// select sure	
	public override void SelectSure()
	{		
		// No card chosen yet: show message text 142 and stay on the selection screen.
		if (m_selectRankUpCtrl.m_rankUpCard == null)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(142));
			return;
		}
		// True means the main card is being picked. Otherwise the pick is a replacement card,
		// which goes to m_replaceCard before returning to the rank-up panel.
		if (m_selectRankUpCtrl.m_isSelectRankUpRole)
		{
			if (m_selectRankUpCtrl.m_rankUpCard != null)
			{
				m_oneState.SetActive(false);
				m_twoState.SetActive(true);	
				rankUpInfoManage();
				m_rankUpUI.MyLoadingAgain(m_selectRankUpCtrl.m_rankUpCard);
                addMaterialAndFood();
			}
			ResetMoneyAndColor();
			RoleSelectPool.Instance.Reset();
			m_selectRankUpCtrl.m_dictRoleSelect.Clear();
		}
		else 
		{
			m_replaceCard.card = m_selectRankUpCtrl.m_selectedReplaceCard;
			m_rankUpUI.setReplaceCardInfo(m_replaceCard);
			SelectRankUpReturn();
		}
	}
	
	public override void SelectRankUpReturn()
	{
		RoleSelectPool.Instance.Reset();
		m_selectRankUpCtrl.m_dictRoleSelect.Clear();
		isShowRankUpPlane(true);
	}
	
	// 去选择英雄界面
	public void GotoSelectRole()
	{
		m_rankUpUI.m_isChildView = true;
        m_selectRankUpCtrl.m_objTooltipTarget.SetActive(true);
        m_selectRankUpCtrl.m_objTooltipMaterial.SetActive(false);
        m_rankUpUI.addSelectRole();
		m_selectRankUpCtrl.m_isSelectRankUpRole = true;
        gameObject.SetActive(false);
        m_selectRankUpCtrl.gameObject.SetActive(true);
	}
	
	
	// 英雄强化明细返回
	public void Return()
	{
		m_rankUpUI.ClearShowMaterialList();
		// True when the two flags are equal. Example: both false leaves through RankUpUI.Return,
		// while MainViewReturn does the opposite and goes back to selection.
		if (!(m_rankUpUI.m_isAgainLoading ^m_rankUpUI.m_isBringRole))
		{
			m_rankUpUI.Return();
		}
		else
		{
			GotoSelectRole();
		}
	}
	
	//返回主界面
	public void MainViewReturn()
	{
		m_rankUpUI.ClearShowMaterialList();
		if (!(m_rankUpUI.m_isAgainLoading ^m_rankUpUI.m_isBringRole))
		{
			EventDelegate.Set(m_selectRankUpCtrl.m_btnReturn.onClick,new EventDelegate.Callback(Return));
			GotoSelectRole();
		}
		else
		{
			m_rankUpUI.Return();
		}
		
	}
	
	//强化
	public void RankUp()
	{
		m_rankUpUI.RankUp();
	}
	
	// rankUp Info Manage
	public void rankUpInfoManage()
	{
		// Example: rank 3 turns on pips 0, 1 and 2 and turns off the other five.
		for (int i= 0;i<m_redPoints.Length;i++)
		{
			if (i <m_selectRankUpCtrl.m_rankUpCard.rank)
			{
				m_redPoints[i].gameObject.SetActive(true);
			}
			else
			{
				m_redPoints[i].gameObject.SetActive(false);
			}
		}

		for(int i =0;i<m_redPointsAnim.Length;i++)
		{
			m_redPointsAnim[i].gameObject.SetActive(false);
		}
		// The animated pip marks the next rank at index rank. At rank 8 none is lit, since index 8
		// is past the eight-entry array.
		if (m_selectRankUpCtrl.m_rankUpCard.rank <= 7)
		{
			m_redPointsAnim[m_selectRankUpCtrl.m_rankUpCard.rank].SetActive(true);
		}
		UILabel lbEnchant = m_lbLevel[1];
		// Both level labels get "level/", and the two limit labels then show the current and
		// next-rank level limits.
		string replaceStr = m_selectRankUpCtrl.m_rankUpCard.level+"/";
		m_lbLevel[0].text = replaceStr;
		lbEnchant.text = replaceStr;
		
		m_lbLevelLimit[0].text  =m_selectRankUpCtrl.m_rankUpCard.getCardLimitLevel().ToString();
		m_lbLevelLimit[1].text  = m_selectRankUpCtrl.m_rankUpCard.getCardNextRankLimitLevel().ToString();

		//动画内容
		
		EnchantSuccessAnim_Ctrl enchatSuccessAnimCtrl = m_enchatSuccessAnimCtrl.GetComponent<EnchantSuccessAnim_Ctrl>();
		if (enchatSuccessAnimCtrl != null)
		{
            enchatSuccessAnimCtrl.m_lbPrevLimit.text = Global.formatText(680,m_selectRankUpCtrl.m_rankUpCard.getCardLimitLevel());

            enchatSuccessAnimCtrl.m_lbCurrentLimit.text = Global.formatText(680,m_selectRankUpCtrl.m_rankUpCard.getCardNextRankLimitLevel());
		}

        int rankupLevel = m_selectRankUpCtrl.m_rankUpCard.getCardRankUpRequireLevel();

        // Locked when the card's rank-up level requirement is above the character level. Materials
        // are hidden, the cost is zeroed and the money colour is reset.
        if (rankupLevel > (int)Global.character_.level)
        {
            m_objLock.SetActive(true);
            m_objUnLock.SetActive(false);
            m_lbrequireRankUpLevel.text = Global.formatText(458, rankupLevel.ToString());

            m_materialGrid.gameObject.SetActive(false);
            m_lbNeedMoney.text = "0";
            needMoney = 0;
            m_lbHaveMoney.color = m_moneyCol;

        }
        else
        {
            m_objLock.SetActive(false);
            // Only this branch turns m_objUnLock on, and the locked branch turns it off.
            m_objUnLock.SetActive(true);
            m_materialGrid.gameObject.SetActive(true);

            Database._card_rank_up cardRankUpData = Global.getRankUpMatData(m_selectRankUpCtrl.m_rankUpCard);
            if (cardRankUpData != null)
            {
                m_lbNeedMoney.text = cardRankUpData.money.ToString();
                // If no rank-up data is found, needMoney keeps its previous value for
                // ResetMoneyAndColor.
                needMoney = (int)cardRankUpData.money;
            }
            ResetMoneyAndColor();
        }
        m_lbHaveMoney.text = Global.character_.money.ToString();
	}

	public void addMaterialAndFood()
	{
		m_rankUpUI.AddMaterialAndFood();
	}
	
	
	public override void SuccessAnimSure()
	{
		
		foreach (EnchantingMaterial_Ctrl emCtrl in m_enchatSuccessAnimCtrl.m_enchantMaterialList)
		{
			// Entries are destroyed immediately and the list cleared, so the next
			// RankUpSuccessAnim starts from an empty list.
			GameObject.DestroyImmediate(emCtrl.gameObject);
		}
		m_enchatSuccessAnimCtrl.m_enchantMaterialList.Clear();
		
		for (int i =0;i<m_enchatSuccessAnimCtrl.m_twsPointRedList.Count;i++)
		{
			m_enchatSuccessAnimCtrl.m_twsPointRedList[i].SetActive(false);
		}
		m_enchatSuccessAnimCtrl.gameObject.SetActive(false);
		// After closing the animation, materials, rank info and money are rebuilt for the card's
		// new rank.
		m_rankUpUI.AddMaterialAndFood();
		rankUpInfoManage();
		ResetMoneyAndColor();
	}
	
	public void RankUpSuccessAnim()
	{
		m_enchatSuccessAnimCtrl.gameObject.SetActive(true);
		m_enchatSuccessAnimCtrl.gameObject.BroadcastMessage("ResetToBeginning",SendMessageOptions.DontRequireReceiver);
		Texture tex  = m_rankUpUI.getImagTex(m_rankUpUI.m_rankUpCard);

		m_enchatSuccessAnimCtrl.m_drawCardSample.Init(m_rankUpUI.m_rankUpCard,tex);
		m_enchatSuccessAnimCtrl.m_drawCardSample.starRePostionAndPlayTween();
		//material ctrl
		
		m_rankUpUI.addMaterialToSuccessAnim();

		int materialIndex = 0 ;
		// Indices below rank-1 get the tp1 sprite, and materialIndex ends one past the last of
		// them. Example: rank 3 marks 0 and 1 and lights red point 2, while rank 1 lights red
		// point 0.
		for (int i=0;i<m_enchatSuccessAnimCtrl.m_sprPointBGList.Count;i++)
		{

			if (i < m_rankUpUI.m_rankUpCard.rank -1)
			{
				m_enchatSuccessAnimCtrl.m_sprPointBGList[i].spriteName = "ui_check_tp1";
				materialIndex = i+1;
			}
			else 
			{
				m_enchatSuccessAnimCtrl.m_sprPointBGList[i].spriteName = "ui_check_tp2";
			}
		}
		m_enchatSuccessAnimCtrl.m_twsPointRedList[materialIndex].SetActive(true);
		
		m_enchatSuccessAnimCtrl.gameObject.BroadcastMessage("PlayForward",SendMessageOptions.DontRequireReceiver);
		SoundEffectHandler.Instance.PlayVoice(m_rankUpUI.m_rankUpCard.idcard_template,10,4,m_rankUpUI.m_rankUpCard.idcard_fashion);
		
		// Invoke calls the method by name after 4 seconds, so renaming playResultSound would stop
		// the sound without a compile error.
		Invoke("playResultSound",4f);
	}
	
	public void playResultSound()
	{
		Global.PlaySystemSound("general","intensify_result");
	}

	public override void ResetNotCanRankUpCardToColours()
	{
		foreach (RoleSelectPlane_ctrl roleCtrl in m_selectRankUpCtrl.m_dictRoleSelect.Values)
		{
			// For cards that cannot rank up, the black mask is turned off.
			if (!roleCtrl.card.isCanRoleRankUp())
			{
				if (roleCtrl.m_sprBlackMask != null)
					roleCtrl.m_sprBlackMask.SetActive(false);
			}
		}
	}
	

	
	public override void Visible()
	{
		base.Visible();
		m_selectRankUpCtrl.registerDelegate();

		// Sets the shared selection callback each time the screen becomes visible.
		RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoIntensify);
		// A child view that brought a role keeps this panel. Otherwise m_isAgainLoading is
		// cleared, and a child view opens card selection while a non-child view shows this panel.
		if (m_rankUpUI.m_isChildView && m_rankUpUI.m_isBringRole)
		{
			gameObject.SetActive(true);
		}
		else
		{
			m_rankUpUI.m_isAgainLoading = false;
			if (m_rankUpUI.m_isChildView)
			{
				m_rankUpUI.addSelectRole();
				m_selectRankUpCtrl.gameObject.SetActive(true);
				gameObject.SetActive(false);
			}
			else 
			{
				gameObject.SetActive(true);
			}
		}

    }
	
	public override void Hide()
	{
		base.Hide();
		m_selectRankUpCtrl.Hide();
		// Cleared on hide, so the next opening without a brought role uses the non-bring paths.
		m_rankUpUI.m_isBringRole = false;
	}
	
	
}



[AddComponentMenu("Ctrl/RankupDogFood")]
public class RankupDogFood_Ctrl : RoleSelectBase_Ctrl
{

    public bool m_isEnough;

    public delegate void DelOneClick(uint id);

    /// <summary>
    /// Both delegates are static and shared by every instance, and SetTwoDel overwrites them.
    /// OnClick calls one of them directly, so SetTwoDel has to run before any click.
    /// </summary>
    public static DelOneClick delOneClick = null;

    public delegate void DelTwoClick();

    public static DelTwoClick delTwoClick = null;

    public static void SetTwoDel(DelOneClick oneFunc, DelTwoClick twoFunc)
    {
        delOneClick = oneFunc;
        delTwoClick = twoFunc;
    }

	
	public override void OnClick ()
	{
        // With enough material, the click passes this card's id; otherwise it calls the
        // no-argument delegate.
        if (m_isEnough)
        {
            delOneClick(card.id);
        }
        else
        {
            delTwoClick();
        }
        
	}
}
