/*
 * Declares two plain holder components and GetBonus_ctrl, the controller for a reward display
 * panel owned by a GetBonusUI. GetBonus_ctrl sends button actions (close, jump to a system,
 * outside activity) back to m_getbonusUI or to other UIs through UIManager. It lays out the reward
 * grid so that the scroll widget and drag collider fit the number of rows. It also re-enables the
 * close collider and the share panel on timers through Invoke. The enable_collider flag is shared
 * by the collider methods, so repeated enable calls schedule only one delayed activation. The loop
 * draw buttons follow m_getbonusUI.m_isShowLoopCardpackageBtn and the static m_loopCount.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;


public class BonusCard_ctrl : MonoBehaviour{
	public UILabel lblCount;
	public UISprite sprNew;
	public RoleSelectPlane_ctrl card_ctrl;
}
public class BonusItem_ctrl : MonoBehaviour{
	public UITexture texIcon;
	public UILabel lblCount;
}

public class GetBonus_ctrl : Base_ctrl {
    public GetBonusUI m_getbonusUI;
    public UIPanel panelSV;
	public UIScrollView scrollView;
	public UIGrid grid;
	public UIWidget widget;
	public BoxCollider bcDrag;
	
	public List<GameObject> m_bonuses;
	public GameObject m_objItemMode;
	public GameObject m_objSpecMode;
	public GameObject m_objSystemMode;
    public GameObject m_objOutsideMode;
	public GameObject objCollider;
	public BoxCollider specCollider;
	private bool enable_collider;
	public UISprite m_sprSpecIcon;
	public UILabel m_lbSpecName;
	public UILabel m_lbSpecDesc;
	public TweenResetPlay m_twnResetPlay;
	public UILabel m_lbCardShard;

	public UILabel m_lbSystemName;
	public UILabel m_lbSystemDesc;
	public UISprite m_sprSystemIcon;
	public GameObject m_objSkillBtn;
	public UITexture m_texIcon;
	public Share_Ctrl m_shareCtrl;
	public GameObject m_objReDrawBtn;
	public UILabel m_lbReDrawCount;

	public UITexture[] m_texRole = new UITexture[2];
	public UITexture[] m_texBigIcons=new UITexture[2];

    public GameObject m_objredraw;
    public GameObject m_objregret;
    public GameObject m_objReDrawLabel;
    /// <summary>
    /// Static, so every GetBonus_ctrl instance shares this value; SetLoopCardPackageBtn reads it to
    /// label the redraw button and to decide whether to show it.
    /// </summary>
    public static int m_loopCount=31;//循环抽服务器那里的默认次数是1000 取32是因为连抽会先抽一次


	
	protected override void Awake ()
	{
		base.Awake ();
		m_bTweenerPlay = true;
	}

	/// <summary>
	/// Hides the close collider at once and clears enable_collider, so the next EnableCollider call
	/// can schedule a new delayed re-enable.
	/// </summary>
	public void DisableCollider(){
		objCollider.SetActive(false);
		enable_collider = false;
	}
	
	/// <summary>
	/// Once enable_collider is set, further calls return early until DisableCollider clears it, so
	/// only one _EnableCollider is pending. The collider comes back after one second, and the share
	/// panel is hidden immediately.
	/// </summary>
	public void EnableCollider(){
		if(enable_collider)
			return;
		enable_collider = true;
        Invoke("_EnableCollider", 1f);
        m_shareCtrl.gameObject.SetActive(false);
    }
    /// <summary>
    /// Schedules the screenshot-and-share step after two seconds when isScreenshot is true. It does
    /// not set enable_collider, and does nothing if the flag is already set.
    /// </summary>
    public void EnableCollider(bool isScreenshot)
    {
        if (enable_collider)
            return;
  
        if(isScreenshot)
        Invoke("_EnableShare", 2f);
      
    }

	/// <summary>
	/// Runs from Invoke; leaves the collider hidden while m_getbonusUI is showing the loop card
	/// package buttons.
	/// </summary>
	private void _EnableCollider(){
		if (!m_getbonusUI.m_isShowLoopCardpackageBtn)
		{
			objCollider.SetActive (true);
		}
	}
    /// <summary>
    /// Sets enable_collider without checking it, which also makes later EnableCollider calls return
    /// early. Schedules the same one-second collider re-enable and null-checks m_shareCtrl before
    /// hiding it.
    /// </summary>
    public void DisableShare()
    {
        enable_collider = true;
        Invoke("_EnableCollider", 1f);
        if (m_shareCtrl != null)
            m_shareCtrl.gameObject.SetActive(false);
    }
	/// <summary>
	/// Runs from Invoke in EnableCollider(bool): takes the screenshot first, then shows the share
	/// panel if one is assigned.
	/// </summary>
	public void _EnableShare()
	{
		CaptureScreenshotNewCard();
		if (m_shareCtrl!=null)
		{
			m_shareCtrl.gameObject.SetActive (true);
		}
	}

	public void EnableSkillCollider(){
		specCollider.enabled = true;
		m_objSkillBtn.SetActive(true);
		
	}
	public void DisableSkillCollider(){
		m_objSkillBtn.SetActive(false);
	}


	/// <summary>
	/// Sets BaseQuest_Ctrl.m_roleQuestCanClick back to true before leaving the bonus UI.
	/// </summary>
	public void OnClick(){
        BaseQuest_Ctrl.m_roleQuestCanClick = true;
		m_getbonusUI.Return();
	}
	public void AccelerateShow(){
		m_getbonusUI.SetRefreshTime(0.02f);
	}
	
	public void enableSpecTouch(){
		specCollider.enabled = true;
	}
	
	/// <summary>
	/// Counts rows from the grid's children and maxPerLine, then moves the grid up by 100 for two
	/// rows or by 150 for three or more. For example, 7 children at 5 per line give ceil(7/5) = 2
	/// rows, the grid at y = 100, and a content height of 2 * cellHeight.
	/// </summary>
	public void Reposition(){
		if(grid != null){
			int cnt = grid.GetChildList().Count;	
			int pLine = grid.maxPerLine;
			
			int line = 0;
			if(cnt <= pLine)
				line = 1;
			else
				line = Mathf.CeilToInt(cnt/(float)pLine);
				
			if(line == 1){
				grid.transform.localPosition = new Vector3(0,0,0);
			}
			else if (line == 2){
				grid.transform.localPosition = new Vector3(0,100,0);
			}
			else{
				grid.transform.localPosition = new Vector3(0,150,0);
			}
			grid.Reposition();
			
			int height = (int)(line*grid.cellHeight);
			// Takes the larger of the content height and the panel height, so a short list still
			// fills the panel.
			height = (panelSV.height < height) ? height : (int)panelSV.height;
			widget.SetDimensions(widget.width, height);
		}
        // Runs even when grid is null, using the widget's current size. It moves the widget down
        // by half of its overflow past the panel: a 600-high widget in a 400-high panel goes to y
        // = -100.
        widget.transform.localPosition = new Vector3(42, -(widget.height - panelSV.height) / 2, 0);
        bcDrag.size = new Vector3(widget.width, widget.height, 0);
        scrollView.ResetPosition();
		// The drag collider is active only when the content is taller than the panel, so short
		// lists cannot be dragged.
		bcDrag.gameObject.SetActive(widget.height > panelSV.height);

	}


	/// <summary>
	/// Marks the card display as started, then rewinds the shard tween before hiding it so that it
	/// replays from the start next time.
	/// </summary>
	public void cardShardFinish()
	{
        m_getbonusUI.m_isStartShowCard = true;
        m_twnResetPlay.ResetAllTweenToBeginning();
		m_twnResetPlay.gameObject.SetActive (false);
	}

	/// <summary>
	/// Picks the loader by m_strSystemName; an unrecognised name loads nothing, but
	/// delegateRealUnlock is still called with false.
	/// </summary>
	public void GotoSystem(){
		if(m_getbonusUI.m_strSystemName=="training")
			UIManager.getUI<TrainingUI>().MyLoading(TrainingUI.TrainingState.kTraining);
		else if(m_getbonusUI.m_strSystemName=="arena")
				UIManager.getUI<ArenaSelectUI>().MyLoading();
		else if(m_getbonusUI.m_strSystemName=="activity_quest")
			UIManager.getUI<CheckPointImproveUI>().MyLoading();
        else if (m_getbonusUI.m_strSystemName == "strategy_campaign")
            UIManager.getUI<CheckPointImproveUI>().MyLoading(CheckPointImproveUI.BookType.kResident);
        if(m_getbonusUI.delegateRealUnlock!=null)
			m_getbonusUI.delegateRealUnlock(false);
	}


	/// <summary>
	/// Unlike GotoSystem, passes true to the unlock delegate, then returns.
	/// </summary>
	public void JustLook(){
		if(m_getbonusUI.delegateRealUnlock!=null)
			m_getbonusUI.delegateRealUnlock(true);
		m_getbonusUI.Return ();
		
	}

    public void GotoOutside()
    {
        UIManager.getUI<OutsideUI>().EnterOutside(m_getbonusUI.m_activity_template.id);
    }

    public void OutsideCancel()
    {
        m_getbonusUI.Return();
    }

	public void CaptureScreenshotNewCard()
	{
		PluginsCtl.CaptureScreenshot ();
	}

	public void ReDrawCard()
	{
        
	}

	/// <summary>
	/// Asks for confirmation in a choice message box, and RealRegret receives the answer.
	/// </summary>
	public void Regret()
	{
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1392), RealRegret);
	}

	public void RealRegret(bool bOK,object arg)
	{
		if (bOK==true)
		{
            
		}
	}

    /// <summary>
    /// 设置循环抽卡卡包按钮可用
    /// </summary>
	public void SetLoopCardPackageBtn()
	{
                   
		// All four loop draw objects follow m_isShowLoopCardpackageBtn. When they are shown and
		// m_loopCount is above zero, the redraw button stays visible and the regret button moves
		// right to x = 134. Otherwise the redraw button is hidden and the regret button sits at x
		// = 0.
		m_objReDrawBtn.SetActive(m_getbonusUI.m_isShowLoopCardpackageBtn);
        m_objredraw.SetActive(m_getbonusUI.m_isShowLoopCardpackageBtn);
        m_objregret.SetActive(m_getbonusUI.m_isShowLoopCardpackageBtn);
        m_objReDrawLabel.SetActive(m_getbonusUI.m_isShowLoopCardpackageBtn);
		if(m_getbonusUI.m_isShowLoopCardpackageBtn==true)
		{
            if (m_loopCount > 0)
            {
                m_lbReDrawCount.text = Global.formatText(49, m_loopCount.ToString());
           
                m_objredraw.SetActive(true);
            
                m_objregret.transform.localPosition =new Vector3(134,- 247, 0);
                
            }
            else
            {
                m_objredraw.SetActive(false);
                m_objregret.transform.localPosition = new Vector3(0,- 247, 0);
            }
		}

	}
  
}
