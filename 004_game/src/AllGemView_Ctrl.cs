/*
 * Drives a scrollable gem list that can be filtered by gem type, re-sorted, and switched into a
 * disassembly mode where gems are picked one by one or by star tier. While gems are picked,
 * needMoney keeps a running total of their sold prices. registerDelegate routes tile clicks to
 * manageDogFoodList and select-box confirmations to filtrateSure and sortSure, so it must run
 * before those controls are used. Filtering rebuilds m_dictFiltrate from m_dictGemBase and shows
 * only its members, and a m_filtrateID of zero means every gem is counted. The drag area behind
 * the grid is sized from the visible item count, either at once or deferred to Update through
 * m_isRefreshSV.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AllGemView_Ctrl : Base_ctrl
{
	public AllGemViewUI m_allGemViewUI;
	
	public GameObject m_objThreeAllSelect;
	public UILabel m_lbMoney;
	public GameObject m_objTooltipOne;
	public GameObject m_objTooltipTwo;

	/// <summary>
	/// Every gem tile, keyed by gem id; the source for filtering, star selection and the unfiltered
	/// item count.
	/// </summary>
	public Dictionary<uint,GemBase_Ctrl> m_dictGemBase=new Dictionary<uint, GemBase_Ctrl>();
	
	public UITeamGrid m_grid;
	public UIWidget m_wdFullScreenDrag;
	public UILabel m_lbFiltrate;
	public UILabel m_lbSort;

	public UIScrollView	m_scrollView;
	public UIScrollBar m_scrollBar;

	public GameObject m_objDisassemblyBtn;

	public SelectGemAdvanced_Ctrl m_selectGemAdvancedCtrl;

	/// <summary>
	/// Gems that pass the current filter. After a sort it is refreshed only when a filter is
	/// active, and otherwise the full list is used.
	/// </summary>
	public Dictionary<uint,GemBase_Ctrl> m_dictFiltrate=new Dictionary<uint, GemBase_Ctrl>();
	/// <summary>
	/// Tiles picked for disassembly; the Contains checks before each Add keep every entry's sold
	/// price counted in needMoney exactly once.
	/// </summary>
	public List<GemBase_Ctrl> m_disassemblyList=new List<GemBase_Ctrl>();

	/// <summary>
	/// True while disassembly mode is on; decides whether a tile click toggles selection or opens a
	/// tooltip.
	/// </summary>
	bool m_isDisassembly=false;

	/// <summary>
	/// Filter captions indexed by m_filtrateID 0 to 5; index 0 is the choice that loadSelectGem
	/// treats as keeping every gem.
	/// </summary>
	string[] m_strFiltrateList=new string[6];
	/// <summary>
	/// Sort captions indexed by m_sortedID 0 or 1.
	/// </summary>
	string[] m_strSortList=new string[2];


	/// <summary>
	/// Sum of gem_price.sold over m_disassemblyList, updated on each add and remove and reset to
	/// zero on cancel.
	/// </summary>
	public int needMoney;
	#region select all gem
	/// <summary>
	/// Toggle flags for the three star buttons; each press flips one flag and selects or clears
	/// every eligible gem of that star.
	/// </summary>
	bool m_isSelectAllOneStar=false;
	bool m_isSelectAllTwoStar=false;
	bool m_isSelectAllThreeStar=false;
	#endregion

	/// <summary>
	/// Set to request a deferred drag-area refresh; Update handles it once and clears it.
	/// </summary>
	public bool m_isRefreshSV=false;
	#region selectBox
	[HideInInspector]
	public int m_sortedID;
	[HideInInspector]
	public int m_filtrateID;

	public SelectBox_ctrl m_selectBox;
	/// <summary>
	/// Colliders disabled by openSelectBox; closeSelectBox re-enables exactly this set, so it must
	/// follow an openSelectBox call.
	/// </summary>
	Collider[] m_widgetCollider;
	#endregion
	public void Init(BaseUI ui)
	{
		m_allGemViewUI = ui as AllGemViewUI;
		needMoney = 0;
		m_strFiltrateList [0] = Global.getText (6);
		m_strFiltrateList [1] = Global.getText (1480);
		m_strFiltrateList [2] = Global.getText (1479);
		m_strFiltrateList [3] = Global.getText (1483);
		m_strFiltrateList [4] = Global.getText (1482);
		m_strFiltrateList [5] = Global.getText (1481);

		m_strSortList [0] = Global.getText (1484);
		m_strSortList [1] = Global.getText (1485);


		m_grid.animateSmoothly = false;
		// m_sortedID + 15 matches the id + 14 used in sortSure, so sort row 1 becomes enum value
		// 15.
		m_grid.sorting = (UITeamGrid.Sorting)(m_sortedID+15);

		resetFiltrateLabel ();
		resetSortLabel ();

		m_objHaveGemCount.gameObject.SetActive (true);
		// Shows the owned gem count next to the fixed figure "1000" through text 1519.
		m_lbGemCount.text = Global.formatText (1519,Global.character_.gems.Count.ToString(),"1000");
	}
	#region selectBox
	
	public void closeSelectBox()
	{
		m_selectBox.gameObject.SetActive (false);
		for (int i =0; i<m_widgetCollider.Length;i++) 
		{
			m_widgetCollider[i].enabled=true;
		}
	}
	/// <summary>
	/// Takes a snapshot of every collider under this object and disables them while the box plays
	/// its opening tween.
	/// </summary>
	public void openSelectBox()
	{
		m_selectBox.gameObject.SetActive (true);
		m_selectBox.trpPlay.ResetAndPlayForward ();
		m_widgetCollider = gameObject.GetComponentsInChildren<Collider> ();
		
		for (int i =0; i<m_widgetCollider.Length;i++) 
		{
			m_widgetCollider[i].enabled=false;
		}
	}
	
	
	/// <summary>
	/// Needs m_selectDesc to hold at least six rows; rows past the sixth are hidden and the first
	/// six get filter captions and ids 1 to 6, which filtrateSure later receives.
	/// </summary>
	public void OpenFiltrate()
	{
		int count = 6;
		for (int i = 0; i<m_selectBox.m_selectDesc.Count;i++) 
		{
			if(i >= count)
			{
				m_selectBox.m_selectDesc[i].gameObject.SetActive(false);
			}
		}
		
		for (int i =0; i<count;i++) 
		{
			SelectBoxWidget_Ctrl wgSelect = m_selectBox.m_selectDesc[i];
			if(wgSelect != null && i < m_strFiltrateList.Length)
			{
				wgSelect.gameObject.SetActive(true);
				wgSelect.m_lbDesc.text=m_strFiltrateList[i];
				wgSelect.id=i+1;
				wgSelect.m_openType=SelectBoxWidget_Ctrl.OpenType.Filtrate;
			}
		}
		m_grid.animateSmoothly = false;
		openSelectBox ();
	}
	
	/// <summary>
	/// Same pattern as OpenFiltrate with two rows, ids 1 and 2, handed to sortSure.
	/// </summary>
	public void OpenSort()
	{
		int count = 2;
		for (int i = 0; i<m_selectBox.m_selectDesc.Count;i++) 
		{
			if(i >= count)
			{
				m_selectBox.m_selectDesc[i].gameObject.SetActive(false);
			}
		}
		
		for (int i =0; i<count;i++) 
		{
			SelectBoxWidget_Ctrl wgSelect = m_selectBox.m_selectDesc[i];
			if(wgSelect != null && i < m_strSortList.Length)
			{
				wgSelect.gameObject.SetActive(true);
				wgSelect.m_lbDesc.text=m_strSortList[i];
				wgSelect.id=i+1;
				wgSelect.m_openType=SelectBoxWidget_Ctrl.OpenType.Sort;
			}
		}
		
		m_grid.animateSmoothly = false;
		openSelectBox ();
	}
	#endregion
	/// <summary>
	/// Enters disassembly mode: swaps the button for the star-select row, shows current money,
	/// swaps tooltips and hides the gem count.
	/// </summary>
	public void DisassemblyBtn()
	{
		m_objDisassemblyBtn.SetActive (false);
		m_objThreeAllSelect.SetActive (true);
		m_lbMoney.text=Global.character_.money.ToString();
		m_objTooltipOne.SetActive (false);
		m_objTooltipTwo.SetActive (true);
		m_isDisassembly = true;
		m_objHaveGemCount.gameObject.SetActive (false);
	}
	public void Return()
	{
		m_allGemViewUI.Return ();
	}
	#region 一键选择
	/// <summary>
	/// Only unlocked gems with card_id 0 are touched. Example: two eligible 1-star gems priced 100
	/// and 150, none picked before, raise needMoney by 250; the next press subtracts both.
	/// </summary>
	public void AllSelectOneStarGem()
	{
		m_isSelectAllOneStar = !m_isSelectAllOneStar;

		foreach(GemBase_Ctrl ctrl in m_dictGemBase.Values)
		{
			if(ctrl.m_gem.template.star == 1 && !ctrl.m_gem.locked && ctrl.m_gem.card_id==0)
			{
				ctrl.m_isSelect=m_isSelectAllOneStar;
				ctrl.m_objSelect.SetActive(m_isSelectAllOneStar);
				ctrl.m_objMask.SetActive(m_isSelectAllOneStar);
				if(m_isSelectAllOneStar)
				{
					// Stops a gem already picked by hand from being counted twice.
					if(!m_disassemblyList.Contains(ctrl))
					{
						m_disassemblyList.Add(ctrl);
						needMoney += ctrl.m_gem.gem_price.sold;
					}
				}
				else
				{
					// The result of Remove gates the subtraction, so a gem that was not in the
					// list never lowers needMoney.
					if(m_disassemblyList.Remove(ctrl))
					{
						needMoney -= ctrl.m_gem.gem_price.sold;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Same as AllSelectOneStarGem for 2-star gems.
	/// </summary>
	public void AllSelectTwoStarGem()
	{
		m_isSelectAllTwoStar = !m_isSelectAllTwoStar;
		
		foreach(GemBase_Ctrl ctrl in m_dictGemBase.Values)
		{
			if(ctrl.m_gem.template.star == 2 && !ctrl.m_gem.locked&& ctrl.m_gem.card_id==0)
			{
				ctrl.m_isSelect=m_isSelectAllTwoStar;
				ctrl.m_objSelect.SetActive(m_isSelectAllTwoStar);
				ctrl.m_objMask.SetActive(m_isSelectAllTwoStar);
				if(m_isSelectAllTwoStar)
				{
					if(!m_disassemblyList.Contains(ctrl))
					{
						m_disassemblyList.Add(ctrl);
						needMoney += ctrl.m_gem.gem_price.sold;
					}
				}
				else
				{
					if(m_disassemblyList.Remove(ctrl))
					{
						needMoney -= ctrl.m_gem.gem_price.sold;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Same as AllSelectOneStarGem for 3-star gems.
	/// </summary>
	public void AllSelectThreeStarGem()
	{
		m_isSelectAllThreeStar = !m_isSelectAllThreeStar;
		
		foreach(GemBase_Ctrl ctrl in m_dictGemBase.Values)
		{
			if(ctrl.m_gem.template.star == 3 && !ctrl.m_gem.locked&& ctrl.m_gem.card_id==0)
			{
				ctrl.m_isSelect=m_isSelectAllThreeStar;
				ctrl.m_objSelect.SetActive(m_isSelectAllThreeStar);
				ctrl.m_objMask.SetActive(m_isSelectAllThreeStar);
				if(m_isSelectAllThreeStar)
				{	
					if(!m_disassemblyList.Contains(ctrl))
					{
						m_disassemblyList.Add(ctrl);
						needMoney += ctrl.m_gem.gem_price.sold;
					}
				}
				else
				{
					if(m_disassemblyList.Remove(ctrl))
					{
						needMoney -= ctrl.m_gem.gem_price.sold;
					}
				}
			}
		}
	}
	#endregion
	public void DisassemblySure()
	{
		m_allGemViewUI.DisassemblySure ();
	}
	/// <summary>
	/// Leaves disassembly mode; visuals are cleared by walking the list before Clear empties it,
	/// then flags, needMoney and the count label are reset.
	/// </summary>
	public void DisassemblyCannel()
	{
		m_objDisassemblyBtn.SetActive (true);
		m_objThreeAllSelect.SetActive (false);
		m_objTooltipOne.SetActive (true);
		m_objTooltipTwo.SetActive (false);
		for (int i = 0; i<m_disassemblyList.Count;i++) 
		{
			m_disassemblyList[i].m_isSelect=false;
			m_disassemblyList[i].m_objSelect.SetActive(false);
			m_disassemblyList[i].m_objMask.SetActive(false);
		}
		m_isSelectAllOneStar = m_isSelectAllTwoStar = m_isSelectAllThreeStar = false;
		m_isDisassembly = false;
		needMoney = 0;
		m_disassemblyList.Clear ();
		m_objHaveGemCount.SetActive (true);
		m_lbGemCount.text = Global.formatText (1519,Global.character_.gems.Count.ToString(),"1000");
	}
	/// <summary>
	/// Reloads the main or map screen according to MainUI.m_state; any other state does nothing.
	/// </summary>
	public void GotoMainUI()
	{
		if(MainUI.m_state==MainUI.State.kMainUI)
		{
			UIManager.getUI<MainUI>().MyLoading();
		}
		else if(MainUI.m_state==MainUI.State.kMapUI)
		{	
			UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
		}
	}
	#region
	/// <summary>
	/// Both registrations are static, so the view that registered last receives every tile click
	/// and box confirmation; the third box callback is left null.
	/// </summary>
	public void registerDelegate()
	{
		GemBase_Ctrl.SetDel (new GemBase_Ctrl.delChangeState (manageDogFoodList));
		SelectBoxWidget_Ctrl.setDel (new SelectBoxWidget_Ctrl.selectSure (filtrateSure), new SelectBoxWidget_Ctrl.selectSure (sortSure), null);
	}
	/// <summary>
	/// id arrives 1-based from the box row; it is stored 0-based for the label lookup and passed
	/// back 1-based to loadSelectGem.
	/// </summary>
	public void filtrateSure(int id)
	{
		m_filtrateID = id-1;
				
		loadSelectGem (m_filtrateID + 1);
		closeSelectBox ();
		resetFiltrateLabel ();
	}
	public void sortSure(int id)
	{
		m_sortedID = id-1;
		// Example: row id 2 gives m_sortedID 1 and sorting enum value 16.
		m_grid.sorting = (UITeamGrid.Sorting)(id+14);
		resetSortLabel ();
	
		m_grid.Reposition ();
		// Turning each shown tile off and on makes Unity run its OnDisable and OnEnable; with a
		// filter on, only m_dictFiltrate is cycled, so hidden tiles stay hidden.
		if(m_filtrateID != 0)
		{
			foreach(GemBase_Ctrl ctrl in m_dictFiltrate.Values)
			{
				ctrl.gameObject.SetActive(false);
				ctrl.gameObject.SetActive(true);
			}
		}
		else
		{
			foreach(GemBase_Ctrl ctrl in m_dictGemBase.Values)
			{
				ctrl.gameObject.SetActive(false);
				ctrl.gameObject.SetActive(true);
			}
		}
		closeSelectBox ();
	}
	
	/// <summary>
	/// idToFunction 1 keeps every gem; otherwise it keeps gems whose template.type equals
	/// idToFunction - 1, so 3 keeps type 2. All tiles are hidden first, then the kept set is shown
	/// and the layout is forced.
	/// </summary>
	public void loadSelectGem(int idToFunction)
	{
		m_scrollBar.value = 0f;
		m_dictFiltrate.Clear ();
		foreach(GemBase_Ctrl ctrl in m_dictGemBase.Values)
		{
			ctrl.gameObject.SetActive(false);
			if(idToFunction == 1)
			{
				m_dictFiltrate[ctrl.m_gem.id] = ctrl;
			}
			else if(ctrl.m_gem.template.type + 1 == idToFunction)
			{
				m_dictFiltrate[ctrl.m_gem.id] = ctrl;
			}
		}
		foreach(GemBase_Ctrl ctrl in m_dictFiltrate.Values)
		{
			ctrl.gameObject.SetActive(true);
		}
		RePosition ();
	}
	
	/// <summary>
	/// Forced resize that ignores the per-frame guard, then the scrollbars are refreshed and the
	/// view is reset.
	/// </summary>
	public virtual void RePosition()
	{
		SetFullScreenDragSizeAndPos (true);
		
		if(m_scrollView != null)
		{
			m_scrollView.UpdateScrollbars();
			m_scrollView.ResetPosition ();
		}
	}
	#endregion
	/// <summary>
	/// Tile click handler. In disassembly mode, locked gems and gems with a non-zero card_id ignore
	/// the click; otherwise the tile toggles and the list and needMoney follow the new m_isSelect.
	/// Outside that mode the click opens a tooltip.
	/// </summary>
	public void manageDogFoodList(uint id,GemBase_Ctrl ctrl)
	{
		if (m_isDisassembly) 
		{
			if(ctrl.m_gem.locked || ctrl.m_gem.card_id != 0)
			{
				return;
			}
			ctrl.toogleState ();
			if(!m_disassemblyList.Contains(ctrl))
			{
				if(ctrl.m_isSelect)
				{
					m_disassemblyList.Add(ctrl);
					needMoney += ctrl.m_gem.gem_price.sold;
				}
			}
			else
			{
				if(ctrl.m_isSelect == false)
				{
					m_disassemblyList.Remove(ctrl);
					needMoney -= ctrl.m_gem.gem_price.sold;
				}
			}
		}
		else
		{
			Database.Treasure gem= new Database.Treasure(77,ctrl.m_gem.gem_id,1);
			m_allGemViewUI.OpenTooltip(gem ,ctrl);
		}
	}
		
	/// <summary>
	/// Counts picked gems of the given star and, when there are any, appends the star value itself
	/// to indexList. Example: picked stars 1, 1, 3 with star 1 returns 2 and appends 1.
	/// </summary>
	public int haveGemCountInDisassembly(int star,ref List<int> indexList)
	{
		int count = 0;
		for(int i = 0;i<m_disassemblyList.Count;i++)
		{
			if(m_disassemblyList[i].m_gem.template.star == star)
			{
				count++;
			}
		}
		if(count >0)
		{
			indexList.Add(star);
		}
		return count;
	}
	protected override void Update()
	{
		base.Update ();
		// The deferred refresh runs at most once per frame.
		if(m_isRefreshSV)
		{
			updateRePosition();
			m_isRefreshSV=false;
		}
	}
	/// <summary>
	/// Unforced, so it is skipped if the drag area was already sized this frame.
	/// </summary>
	public void updateRePosition()
	{
		SetFullScreenDragSizeAndPos (false);
		if(m_scrollView != null)
		{
			m_scrollView.UpdateScrollbars();
			m_scrollView.ResetPosition ();
		}
	}
	/// <summary>
	/// Frame at which the drag area was last sized, compared with LoadScreen.frame_count.
	/// </summary>
	uint set_full_frame_count;
	/// <summary>
	/// Sizes the invisible drag widget to cover the grid's rows, or at least the panel's clip
	/// region; unforced calls in an already handled frame return early.
	/// </summary>
	public void SetFullScreenDragSizeAndPos(bool isNew)
	{
		if(set_full_frame_count == LoadScreen.frame_count && isNew == false)
		{
			return ;
		}
		set_full_frame_count=LoadScreen.frame_count;
		int iItemCount = 0;
		int iLineCount = 0;
		if (m_filtrateID == 0) {
						iItemCount = m_dictGemBase.Count;
				} else {
						iItemCount = m_dictFiltrate.Count;
				}
		
		int iMaxPerLine = m_grid.maxPerLine;
		float iGridHeight = m_grid.cellHeight;
		
		// Ceiling division: 13 items at 5 per line give 3 lines. maxPerLine must be non-zero here.
		if(iItemCount % iMaxPerLine == 0)
		{
			iLineCount = iItemCount/iMaxPerLine; 
		}
		else
		{
			iLineCount = iItemCount/iMaxPerLine + 1;
		}
		
		UIPanel panel = m_wdFullScreenDrag.transform.parent.gameObject.GetComponent<UIPanel>();
		
		if(panel != null)
		{
			// NGUI clip region, where z is the width and w is the height.
			Vector4 clipRegion = panel.finalClipRegion;
			
			// Example: 3 lines with cellHeight 100 make 300 against a clip height of 200, so the
			// widget is 300 tall and moved down by 50, half the overflow.
			if(iLineCount * iGridHeight > clipRegion.w)
			{
				m_wdFullScreenDrag.transform.localPosition = new Vector3(0,-(iLineCount * iGridHeight - clipRegion.w) / 2,0);
				m_wdFullScreenDrag.SetDimensions((int)clipRegion.z,(int)(iLineCount * iGridHeight));
				m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(clipRegion.z,(float)(iLineCount * iGridHeight),0) ; 
			}
			else
			{
				// Content fits, so the drag area matches the clip region exactly and stays
				// centered.
				m_wdFullScreenDrag.transform.localPosition = new Vector3(0,0,0);
				m_wdFullScreenDrag.SetDimensions((int)clipRegion.z,(int)clipRegion.w);
				m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(clipRegion.z,clipRegion.w,0) ; 
			}
		}
		m_grid.Reposition ();
		if(m_scrollView != null)
		{
			m_scrollView.UpdatePosition ();
		}
	}
	/// <summary>
	/// m_filtrateID must stay within 0 to 5 for this lookup.
	/// </summary>
	public void resetFiltrateLabel()
	{
		if(m_lbFiltrate != null)
		{
			m_lbFiltrate.text=m_strFiltrateList[m_filtrateID];
		}
	}
	/// <summary>
	/// m_sortedID must be 0 or 1 for this lookup.
	/// </summary>
	public void resetSortLabel()
	{
		if(m_lbSort != null)
		{
			m_lbSort.text=m_strSortList[m_sortedID];
		}
	}
	public UILabel m_lbGemCount;
	public GameObject m_objHaveGemCount;
}
