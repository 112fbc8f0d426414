/*
 * Runs a card recycle screen. The player picks cards, sees the total recycle coin cost of the
 * picks, and confirms before RecycleUI carries out the recycle. Selected planes are kept in
 * m_recycleList, which is filled one card at a time by manageDogFoodList (registered as the plane
 * change callback in Visible) or all at once by SelectAll. SelectAll switches between selecting
 * and clearing every card in m_dictRecycleCard. Visible also asks RecycleUI to rebuild the cards,
 * resets the selection, and sizes the full-screen drag widget to the grid's height.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Recycle_Ctrl : Base_ctrl
{
	public RecycleUI m_recycleUI;
	public UILabel m_lbHaveRecycleCoin;
	public UILabel m_lbNeedRecycleCoin;
	public GameObject m_objNeedRecycleCoinBar;
	public UITeamGrid m_teamGrid;

	public List<RoleSelectPlane_ctrl> m_recycleList = new List<RoleSelectPlane_ctrl>();//保存放狗粮框的列表
	public Dictionary<uint,RoleSelectPlane_ctrl> m_dictRecycleCard = new Dictionary<uint, RoleSelectPlane_ctrl>();//保存该界面卡牌列表
	/// <summary>
	/// Toggle state for SelectAll only; picking single cards does not change it.
	/// </summary>
	public bool isSelectAlled = false;
	/// <summary>
	/// Sum of RecycleCoinCount over the selected cards. It is shown in the confirm message.
	/// </summary>
	public int m_needRecycleCoin = 0;
	public UIScrollView m_scrollView;
	public UIWidget m_wdFullScreenDrag;

	//go to shop
	public void GotoRecycleShop()
	{
		UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kRecycleCoin);
	}

	//select all
	public void SelectAll()
	{
		// Clearing first lets the select branch rebuild the list from the dictionary without
		// duplicates.
		m_recycleList.Clear();
		m_needRecycleCoin = 0;
		if(isSelectAlled == false)
		{
			foreach(RoleSelectPlane_ctrl it in m_dictRecycleCard.Values)
			{
				it.isSelect = true;
				it.m_blackSpriteTick.gameObject.SetActive(true);
				m_recycleList.Add(it);
			}
			m_objNeedRecycleCoinBar.gameObject.SetActive(true);
			m_needRecycleCoin = getNeedRecycleCount();
			m_lbNeedRecycleCoin.text = m_needRecycleCoin.ToString();
		}
		else
		{
			foreach(RoleSelectPlane_ctrl it in m_dictRecycleCard.Values)
			{
				it.isSelect = false;
				it.m_blackSpriteTick.gameObject.SetActive(false);
				m_recycleList.Remove(it);
			}
			m_objNeedRecycleCoinBar.gameObject.SetActive(false);
		}
		isSelectAlled = !isSelectAlled;
	}

	//execute recycle
	public void StartRecycle()
	{
		if(m_recycleList.Count == 0)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(142), null);
		}
		else
		{
			// Text 935 is formatted with the number of selected cards and the coin total.
			// RecycleOk recycles only when OK is chosen.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(935, m_recycleList.Count, m_needRecycleCoin),
				new MessageBox_ctrl.delBtnSure(RecycleOk));
		}
	}

	void RecycleOk(bool bOK,object arg)
	{
		if(bOK)
		{
			m_recycleUI.StartRecycle();
		}
	}

	//return to role ui
	public void Return()
	{
		m_recycleUI.Return();
	}

	public void Init(RecycleUI _ui)
	{
		m_recycleUI = _ui;
	}

	public void setCurrentRecycleCoin()
	{
		m_lbHaveRecycleCoin.text = Global.character_.recycle_coin.ToString();
	}

	public override void Visible()
	{
		base.Visible();
		// The callbacks are registered before the cards are added. The drag area is sized last,
		// after the cards it measures are in place.
		RoleSelectPlane_ctrl.SetChangeDelegate(manageDogFoodList);
		RoleSelectPlane_ctrl.SetHidePlaneDelegate(base.Hide);
		m_recycleUI.collectDictReferCard();
		m_recycleUI.addRecycleCard();
		m_recycleList.Clear();
		isSelectAlled = false;
		m_needRecycleCoin = 0;
		m_lbNeedRecycleCoin.text = m_needRecycleCoin.ToString();
		m_objNeedRecycleCoinBar.SetActive(false);
		m_scrollView.isNeedDragSpeed = true;
		SetFullScreenDragSizeAndPos();
	}

	public override void Hide()
	{
		base.Hide();
		m_scrollView.isNeedDragSpeed = false;
	}

	public void manageDogFoodList(uint dogFoodID,GameObject objSelect)
	{
		// Depends on the plane's isSelect having already been switched before this call. Selected
		// planes are added and unselected planes are removed.
		if(objSelect.GetComponent<RoleSelectPlane_ctrl>().isSelect)
		{
			RoleSelectPlane_ctrl ctrl = objSelect.GetComponent<RoleSelectPlane_ctrl>();
			m_recycleList.Add(ctrl);
		}
		else
		{
			RoleSelectPlane_ctrl ctrl = objSelect.GetComponent<RoleSelectPlane_ctrl>();
			m_recycleList.Remove(ctrl);
		}
		if(m_recycleList.Count != 0)
		{
			m_objNeedRecycleCoinBar.gameObject.SetActive(true);
			m_needRecycleCoin = getNeedRecycleCount();
			m_lbNeedRecycleCoin.text = m_needRecycleCoin.ToString();
		}
		else
		{
			m_objNeedRecycleCoinBar.gameObject.SetActive(false);
			m_needRecycleCoin = 0;
		}
	}

	/// <summary>
	/// For example, two selected cards worth 2 and 3 coins give 5.
	/// </summary>
	public int getNeedRecycleCount()
	{
		int count = 0;
		for(int i=0;i<m_recycleList.Count;i++)
		{
			count += m_recycleList[i].card.RecycleCoinCount;
		}
		return count;
	}

	public void ShowHelpText()
	{
		UIManager.getUI<HelpUI>().MyLoading(Global.getText(939), Global.getText(938));
	}

	public void SetFullScreenDragSizeAndPos()
	{
		//根据当前卡牌的数量确定支持扩大拖动区域的占位wdFullScreenDrag的size和pos
		int cardCount = 0;
		float showLineCount = 0;//表示实际显示出现二维数组的行数
		//------------------------------------------------    通用设置    start    -------------------------------------------
		//获取当前显示的卡牌数量
		cardCount = m_dictRecycleCard.Count;
		//获取Grid每行可以显示卡牌的数量
		int maxPerLine = m_teamGrid.maxPerLine;
		//获取Grid一行的高度
		float cellHeight = m_teamGrid.cellHeight;
		//根据卡牌数量和Grid一行的数量计算当前显示卡牌列表实际需要的行数
		if(cardCount % maxPerLine == 0)
		{
			showLineCount = cardCount / maxPerLine;
		}
		else
		{
			showLineCount = cardCount / maxPerLine + 1;
		}
		//------------------------------------------------    通用设置    end    -------------------------------------------
		
		//------------------------------------------------    为wdFullScreenDrag设置size和pos    start    -------------------------------------------
		UIPanel ui = m_wdFullScreenDrag.transform.parent.gameObject.GetComponent<UIPanel>();
		// Without a UIPanel parent the sizing is skipped, but the grid is still repositioned.
		if(ui != null)
		{
			Vector4 clipRegion = ui.finalClipRegion;
			Vector3 pos = new Vector3(0,0,0);
			// When the cards are taller than the clip height w, the widget takes the full card
			// height and moves down by half the overflow. For example, 3 lines of 200 in a clip of
			// 400 give height 600 at y -100. The collider is kept the same size as the widget.
			if(showLineCount*cellHeight > clipRegion.w)
			{
				m_wdFullScreenDrag.transform.localPosition = new Vector3(pos.x,pos.y -(showLineCount*cellHeight - clipRegion.w)/2,pos.z);
				m_wdFullScreenDrag.SetDimensions((int)clipRegion.z, (int)(showLineCount*cellHeight));
				m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(clipRegion.z,showLineCount*cellHeight,0);
			}
			else
			{
				// Otherwise the widget and its collider exactly fill the clip region.
				m_wdFullScreenDrag.transform.localPosition = new Vector3(pos.x,pos.y,pos.z);
				m_wdFullScreenDrag.SetDimensions((int)clipRegion.z, (int)clipRegion.w);
				m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(clipRegion.z,clipRegion.w,0);
			}
		}
		//------------------------------------------------    为wdFullScreenDrag设置size和pos    end    -------------------------------------------
		
		//------------------------------------------------    重新排列卡牌    start    -------------------------------------------
		m_teamGrid.Reposition();
		// The grid is laid out first so the scroll view updates against the new card positions.
		m_scrollView.UpdatePosition();
		//------------------------------------------------    重新排列卡牌    end    -------------------------------------------
	}
}
