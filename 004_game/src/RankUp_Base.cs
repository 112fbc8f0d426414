/*
 * Shared base for rank-up panels. It tracks a button state, the money check and the material grid,
 * and switches between this panel and the RankUpSelect_Ctrl selection list. The virtual methods
 * are empty hooks for subclasses to fill.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RankUp_Base : Base_ctrl
{
	public enum BtnState
	{
		kCan,	
		kNotMaterial,	
		kNotMoney,
		kEnoughMaterial
	}

	public BtnState m_btnState;

	public UITexture portrait_effect_texture;
	public BoxCollider m_btnRankUp;

	public UILabel m_lbHaveMoney;
	public UILabel m_lbNeedMoney;
	[HideInInspector]
	public int needMoney;
	//	突破所需道具
	public GameObject m_oneState;
	public GameObject m_twoState;
	public UIGrid m_materialGrid;

	public RankUpSelect_Ctrl m_selectRankUpCtrl;

	public List<MonoBehaviour> m_showMaterialList = new List<MonoBehaviour>();
	public Dictionary<UInt32,UInt32> m_materialDict = new Dictionary<uint, uint>();

	public Color m_moneyCol;
	public UIButton m_btnReturn;
	public UIButton m_btnExchangeRole;

	protected override void Start()
	{
		base.Start();
		
		// Reassigns the texture already set in the Inspector; SetPortraitTexture ignores null, so
		// an empty slot stays empty.
		SetPortraitTexture(portrait_effect_texture.mainTexture);		
		m_btnState = BtnState.kNotMaterial;
	}

	public void SetPortraitTexture(Texture tex)
	{
		if (tex != null)
		{
			portrait_effect_texture.mainTexture = tex;
		}
	}

	public void isShowRankUpPlane(bool tempBool)
	{
		// True shows this panel and hides the selector, and false does the reverse, whereas
		// Visible shows both.
		if(tempBool)//展开突破界面
		{
			gameObject.SetActive (true);
			m_selectRankUpCtrl.Hide();
		}
		else//展开材料选择界面
		{
			gameObject.SetActive(false);
			m_selectRankUpCtrl.Visible();
		}
	}
	
	public virtual void SelectSure()
	{

	}

	public virtual void SelectRankUpReturn()
	{

	}

	public void ResetMoneyAndColor()
	{
		// Money is cast to int before the comparison. The affordable branch restores the colour
		// but leaves m_btnState as it was.
		if (needMoney > (int)Global.character_.money) {
			m_lbHaveMoney.color = Color.red;
			m_btnState = BtnState.kNotMoney;
		}
		else
		{
			m_lbHaveMoney.color = m_moneyCol;
		}
	}

	public virtual void SuccessAnimSure()
	{

	}

	public virtual void registerReturn()
	{
		
	}

	public virtual void ResetNotCanRankUpCardToColours()
	{
		
	}
	
	public void GotoMainUI()
	{
		// States other than kMainUI and kMapUI reload nothing.
		if(MainUI.m_state == MainUI.State.kMainUI)
		{
			UIManager.getUI<MainUI>().MyLoading();
		}
		else if(MainUI.m_state == MainUI.State.kMapUI)
		{
			UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
		}
	}

	public override void Visible()
	{
		base.Visible();
		m_selectRankUpCtrl.Visible();
	}

	public override void Hide()
	{
		base.Hide();
		m_selectRankUpCtrl.Hide();
	}
}
