/*
 * Drives a gem advancement panel. The player fills the food slots in m_gemFoodList with gems of
 * the same star level as m_beforeGem, by tapping candidates from m_dictAdvancedGem or through
 * AutoSelectGemFood. Confirming opens a message box whose callback belongs to the owner UI
 * (AllGemViewUI or CardUI) passed to Init. Init routes GemBase_Ctrl taps to selectDogToList, and
 * Close hands them back to the owner. After the server reply, advancedFinish plays the tweens and
 * advancedTrueFinish reloads the gem 2.5 seconds later; isCanReturn blocks Close during that wait.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using game.net.data;

public class SelectGemAdvanced_Ctrl : Base_ctrl
{
    //进阶一个宝石需要对应的一对宝石
    public List<GemBase_Ctrl> m_gemFoodList = new List<GemBase_Ctrl>();
    public UITeamGrid m_teamGrid;
    public UILabel m_lbBeforeNum;//待进阶宝石的数值
    public UILabel m_lbAfterNum;//待进阶宝石进阶后的数值
    public GemBase_Ctrl m_beforeGem;
    public GemBase_Ctrl m_afterGem;
    public UILabel m_lbNeedMoney;
    public UILabel m_lbHaveMoney;
    public AllGemViewUI m_allGemViewUI;
    public CardUI m_cardui;


    #region 所需动画播放的对象
    //灰色背景tween
    public List<TweenResetPlay> m_trpsLight = new List<TweenResetPlay>();

    //宝石tween
    public List<TweenResetPlay> m_trpsGamBase = new List<TweenResetPlay>();
    #endregion
    //需要刷新位置
    public bool m_isRefreshSV = false;

    //进阶备选列表
    public Dictionary<uint, GemBase_Ctrl> m_dictAdvancedGem = new Dictionary<uint, GemBase_Ctrl>();

    public UIScrollView m_scrollView;
    public UIWidget m_wdFullScreenDrag;
    public UIPanel m_lightPanel;
    //等待动画执行完，才能点击关闭，否则会报错
    private bool isCanReturn = true;

    /// <summary>
    /// Resets the panel to an empty selection: it hides the light effects, clears and hides every
    /// food slot, and refreshes the money labels. The type switch only chooses the text id used to
    /// format the effect value, so types outside 1 to 5 leave both number labels unchanged. The
    /// price label turns red when the upgrade price exceeds the character's money; otherwise it
    /// takes the colour of the money label.
    /// </summary>
    public void Init(AllGemViewUI _ui,CardUI _card_ui)
    {
        m_lbAfterNum.gameObject.SetActive(true);
        m_allGemViewUI = _ui;
        m_cardui = _card_ui;
        for (int i = 0; i < m_trpsLight.Count; i++)
        {
            m_trpsLight[i].gameObject.SetActive(false);
        }
        m_lightPanel.gameObject.SetActive(false);
        // From here on, taps on any GemBase_Ctrl call selectDogToList until Close restores the
        // owner's handler.
        GemBase_Ctrl.SetDel(selectDogToList);
        for (int i = 0; i < m_gemFoodList.Count; i++)
        {
            m_gemFoodList[i].m_gem = null;
            m_gemFoodList[i].gameObject.SetActive(false);
        }

        m_lbHaveMoney.text = Global.character_.money.ToString();
        if (null != m_beforeGem.m_gem)
        {
            m_lbNeedMoney.text = m_beforeGem.m_gem.gem_price.upgrade.ToString();
            switch (m_beforeGem.m_gem.template.type)
            {
                case 1:
                    m_lbBeforeNum.text = Global.formatText(1487, m_beforeGem.m_gem.template.effect_val.ToString());
                    if (null != m_afterGem.m_gem)
                    {
                         m_lbAfterNum.text =Global.formatText(1487,m_afterGem.m_gem.template.effect_val.ToString());
                    }
                    break;
                case 2:
                    m_lbBeforeNum.text = Global.formatText(1488, m_beforeGem.m_gem.template.effect_val.ToString());
                    if (null != m_afterGem.m_gem)
                    {
                        m_lbAfterNum.text = Global.formatText(1488, m_afterGem.m_gem.template.effect_val.ToString());
                    }
                    break;
                case 3:
                    m_lbBeforeNum.text = Global.formatText(1489, m_beforeGem.m_gem.template.effect_val.ToString());
                    if (null != m_afterGem.m_gem)
                    {
                        m_lbAfterNum.text = Global.formatText(1489, m_afterGem.m_gem.template.effect_val.ToString());
                    }
                    break;
                case 4:
                    m_lbBeforeNum.text = Global.formatText(1490, m_beforeGem.m_gem.template.effect_val.ToString());
                    if (null != m_afterGem.m_gem)
                    {
                        m_lbAfterNum.text = Global.formatText(1490, m_afterGem.m_gem.template.effect_val.ToString());
                    }
                    break;
                case 5:
                    m_lbBeforeNum.text = Global.formatText(1491, m_beforeGem.m_gem.template.effect_val.ToString());
                    if (null != m_afterGem.m_gem)
                    {
                        m_lbAfterNum.text = Global.formatText(1491, m_afterGem.m_gem.template.effect_val.ToString());
                    }
                    break;
                default:
                    break;
            }

            if (m_beforeGem.m_gem.gem_price.upgrade > Global.character_.money)
            {
                m_lbNeedMoney.color = Color.red;
            }
            else
            {
                m_lbNeedMoney.color = m_lbHaveMoney.color;
            }
        }
    }
        
    /// <summary>
    /// A tap is ignored when no slot is empty and the gem is not yet selected; deselecting still
    /// works when every slot is full. Otherwise the gem's state flips. A newly selected gem fills
    /// the first empty slot, and a deselected gem is removed from every slot holding its id.
    /// </summary>
    public void selectDogToList(uint id,GemBase_Ctrl ctrl)
    {
        bool tag = false;
        for (int i = 0; i < m_gemFoodList.Count; i++)
		{
             if (null == m_gemFoodList[i].m_gem)
             {
                  tag = true;
             } 
		}
        
        if(!tag&&!ctrl.m_isSelect)
        {
            return ;
        }
       
        ctrl.toogleState();
        if (ctrl.m_isSelect)
        {
            for (int i = 0; i < m_gemFoodList.Count;i ++ )
            {
                if (null == m_gemFoodList[i].m_gem)
                {
                    m_gemFoodList[i].Init(ctrl.m_gem);
                    break;
                }
            }
        }
        else if(!ctrl.m_isSelect)
        {
            for (int i = 0; i < m_gemFoodList.Count;i ++ )
            {

                if (null != m_gemFoodList[i].m_gem)
                {
                     if (m_gemFoodList[i].m_gem.id == ctrl.m_gem.id)
                    {
                        m_gemFoodList[i].m_gem = null;
                        m_gemFoodList[i].gameObject.SetActive(false);
                    }
                }

            }
        }
        

       
    }

    /// <summary>
    /// Fills only the empty slots, walking the candidates in dictionary order. It takes gems with
    /// the same star as m_beforeGem that are not already in a slot, and toggles each one it takes.
    /// With two empty slots and three matching gems, only the first two found are used.
    /// </summary>
    public void AutoSelectGemFood()
    {
         bool isHaveNull = false;
         int nullCount = 0;
         for (int i = 0; i < m_gemFoodList.Count; i++)
         {
              if (null == m_gemFoodList[i].m_gem)
              {
                  isHaveNull = true;
                  nullCount++;
              }
         }
         if(!isHaveNull)
         {
             return ;
         }

         foreach (GemBase_Ctrl gbc in m_dictAdvancedGem.Values)
         {
              if(nullCount==0)
              {
                  break;
              }
              if (gbc.m_gem.template.star==m_beforeGem.m_gem.template.star&&!isInDogFoodList(gbc.m_gem))
              {
                  for (int i = 0; i < m_gemFoodList.Count; i++)
                  {
                      if (null == m_gemFoodList[i].m_gem)
                      {
                           gbc.toogleState();
                           m_gemFoodList[i].Init(gbc.m_gem);
                           nullCount--;
                           break;
                      }
                  }
              }
         }
    }

    /// <summary>
    /// Compares gems by id and skips empty slots.
    /// </summary>
    public bool isInDogFoodList(Database.Gem gem)
    {
         for (int i = 0; i < m_gemFoodList.Count; i++)
         {
              if (null!=m_gemFoodList[i].m_gem)
              {
                  if (m_gemFoodList[i].m_gem.id == gem.id)
                    {
                        return true;
                    }
              }
         }
         return false;
    }

    /// <summary>
    /// Checks run in a fixed order: star 10 or higher is refused, then an empty slot, then cost,
    /// then a star mismatch. The slot loop stops at the first empty or mismatching slot, so a
    /// mismatch seen before an empty slot reaches the money check first.
    /// </summary>
    public void GemAdvanced()
    {
         if(m_beforeGem.m_gem.template.star>=10)
         {
              BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform,Global.getText(1574),null);
              return ;
         }
        bool isNull = false;
        bool isStarOver = false;
        for (int i = 0; i < m_gemFoodList.Count; i++)
        {
            if (null == m_gemFoodList[i].m_gem)
            {
                isNull = true;
                break;
            }
            if (m_gemFoodList[i].m_gem.template.star!=m_beforeGem.m_gem.template.star)
            {
                isStarOver = true;
                break;
            }
        }
        if (isNull)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform,Global.getText(1492), null);
            return ;
        }
        // The cost is parsed back from the label text that Init set from gem_price.upgrade.
        int money=int.Parse(m_lbNeedMoney.text);
        if (money > Global.character_.money)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(27), null);
            return ;
        }
        if (isStarOver)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1493), null);
            return ;
        }

   
       
        // The confirm callback goes to whichever owner UI Init received, with AllGemViewUI taken
        // first; with neither set, no dialog is shown.
        if (null != m_allGemViewUI)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice,Global.formatText(1494, money.ToString(),m_beforeGem.m_gem.template.star.ToString()), m_allGemViewUI.GemAdvanced);
        }
        else if (null != m_cardui)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(1494, money.ToString(), m_beforeGem.m_gem.template.star.ToString()), m_cardui.GemAdvanced);
        }
    }

    /// <summary>
    /// Each slot button has its own method that frees that slot: the matching candidate is toggled
    /// back first, then the slot is cleared and hidden.
    /// </summary>
    public void removeOneSoltGem()
    {
        SetUnSelectGem(m_gemFoodList[0].m_gem.id);
        m_gemFoodList[0].m_gem = null;
        m_gemFoodList[0].gameObject.SetActive(false);
    }
    public void removeTwoSoltGem()
    {
        SetUnSelectGem(m_gemFoodList[1].m_gem.id);
        m_gemFoodList[1].m_gem = null;
        m_gemFoodList[1].gameObject.SetActive(false);
    }
    public void removeThreeSoltGem()
    {
        SetUnSelectGem(m_gemFoodList[2].m_gem.id);
        m_gemFoodList[2].m_gem = null;
        m_gemFoodList[2].gameObject.SetActive(false);
    }
    public void removeFourSoltGem()
    {
        SetUnSelectGem(m_gemFoodList[3].m_gem.id);
        m_gemFoodList[3].m_gem = null;
        m_gemFoodList[3].gameObject.SetActive(false);
    }

    /// <summary>
    /// Flips every candidate with this id. Because it toggles rather than setting a state, a
    /// candidate ends up unselected only if it was selected before.
    /// </summary>
    public void SetUnSelectGem(uint id)
    {
        foreach (GemBase_Ctrl gbc in m_dictAdvancedGem.Values)
        {
            if (gbc.m_gem.id==id)
            {
                 gbc.toogleState();
            }
        }
    }

    protected override void Update()
    {
        base.Update();
        // A set flag defers the layout pass to the next Update, and clearing it makes the pass run
        // once per request.
        if (m_isRefreshSV)
        {
            updateRePosition();
            m_isRefreshSV = false;
        }
    }

    public void updateRePosition()
    {
        SetFullScreenDragSizeAndPos(false);
        if (m_scrollView != null)
        {
            m_scrollView.UpdateScrollbars();
            m_scrollView.ResetPosition();
        }
    }


    /// <summary>
    /// Frame number of the last layout pass, used to skip repeated calls within one frame.
    /// </summary>
    private uint set_full_frame_count = 0;
    public void SetFullScreenDragSizeAndPos(bool isNew)
    {
        // A call without isNew in the same frame as the previous pass does nothing; isNew true
        // always recalculates.
        if(set_full_frame_count == LoadScreen.frame_count && isNew == false)//第一次初始化就不做了
        {
            return;
        }

        set_full_frame_count = LoadScreen.frame_count;

        int num = 0;
        int num_line = 0;
        num = m_dictAdvancedGem.Count;

        int num_per_line = m_teamGrid.maxPerLine;
        float cell = m_teamGrid.cellHeight;
        // The row count is the ceiling of candidates divided by per-line count: 9 gems at 4 per
        // line give 3 rows.
        if (num % num_per_line == 0)
        {
            num_line = num / num_per_line;
        }
        else
        {
            num_line = num / num_per_line + 1;
        }
        UIPanel up = m_wdFullScreenDrag.transform.parent.gameObject.GetComponent<UIPanel>();
        if (up != null)
        {
            Vector4 pr = up.finalClipRegion;

            // pr.z and pr.w are the clip width and height. When the rows overflow, the drag widget
            // grows to the content height and moves down by half the overflow: 3 rows of 120
            // against a 300 clip height give 360 tall at y = -30. Otherwise the widget matches the
            // clip region.
            if (num_line * cell > pr.w)
            {
                //修改尺寸和位置
                m_wdFullScreenDrag.transform.localPosition = new Vector3(0, -(num_line * cell - pr.w) / 2, 0);
                m_wdFullScreenDrag.SetDimensions((int)pr.z, (int)(num_line * cell));
                m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(pr.z, num_line * cell, 0);
            }
            else
            {
                m_wdFullScreenDrag.transform.localPosition = new Vector3(0, 0, 0);
                m_wdFullScreenDrag.SetDimensions((int)pr.z, (int)pr.w);
                m_wdFullScreenDrag.GetComponent<BoxCollider>().size = new Vector3(pr.z, pr.w, 0);
            }
        }

        m_teamGrid.Reposition();

        if (m_scrollView != null)
        {
            m_scrollView.UpdatePosition();
        }
    }

    /// <summary>
    /// Ignored while an advancement animation is pending. Restores the owner's tap delegate and
    /// drops the owner reference, so Init must run again with an owner before the panel is reused.
    /// </summary>
    public void Close()
    {
		if (!isCanReturn) {
			return;
		}
        gameObject.SetActive(false);
        if (null != m_allGemViewUI)
        {
            GemBase_Ctrl.SetDel(m_allGemViewUI.m_allGemView_Ctrl.manageDogFoodList);
            m_allGemViewUI.AddGemPanel();
            m_allGemViewUI = null; 
        }
        else if (null != m_cardui)
        {
            GemBase_Ctrl.SetDel(m_cardui.m_cardCtrl.m_cardEquipDetailCtrl.gemBaseOnlick);
            m_cardui = null;
        }
    }

    game.net.data.StoC.SCGemAdvanced_0x23F pkt;
    /// <summary>
    /// Keeps the server packet, because advancedTrueFinish reads the advanced gem through pkt.id.
    /// Restarts every light and gem tween from the beginning, then schedules the finish 2.5 seconds
    /// later.
    /// </summary>
    public void advancedFinish(game.net.data.StoC.SCGemAdvanced_0x23F _pkt)
    {
        pkt = _pkt;
        // Locks Close while the effects play, until advancedTrueFinish runs.
        isCanReturn = false;
        m_lightPanel.gameObject.SetActive(true);
        for (int i = 0; i < m_trpsLight.Count; i++)
        {
            m_trpsLight[i].gameObject.SetActive(true);
            m_trpsLight[i].ResetAndPlayForward();
        }

        for (int i = 0; i < m_trpsGamBase.Count; i++)
        {
            m_trpsGamBase[i].gameObject.SetActive(true);
            m_trpsGamBase[i].ResetAndPlayForward();
        }
        Invoke("advancedTrueFinish", 2.5f);
    }

    /// <summary>
    /// Clears the slot gems without hiding the slots, since the later Init call hides them all. The
    /// advanced gem is looked up again in the character's gem table by the packet id.
    /// </summary>
    public void advancedTrueFinish()
    {
        for (int i = 0; i < m_gemFoodList.Count; i++)
        {
            m_gemFoodList[i].m_gem = null;
        }
        for (int i = 0; i < m_trpsGamBase.Count; i++)
        {
            m_trpsGamBase[i].ResetAllTweenToBeginning();
        }

        m_beforeGem.m_gem = Global.character_.gems[pkt.id];
        m_beforeGem.Init(m_beforeGem.m_gem);
        // A nonzero upgrade_gem_id means a further level exists, so a preview gem built from that
        // template fills m_afterGem; otherwise the after preview is hidden.
        if (0 != m_beforeGem.m_gem.template.upgrade_gem_id) {
            Database.Gem tempbase = new Database.Gem((byte)77,(int) m_beforeGem.m_gem.template.upgrade_gem_id, 1);

            m_afterGem.Init(tempbase);
            m_afterGem.gameObject.SetActive(true);

            m_lbAfterNum.gameObject.SetActive(true);
        }
        else
        {
            m_afterGem.gameObject.SetActive(false);
            m_lbAfterNum.gameObject.SetActive(false);
        }

        // Init refreshes the price and values for the new gem and routes taps back to this panel.
        // The gem is then passed to the owner's AddGemToSelectAdvanced.
        Init(m_allGemViewUI, m_cardui);
        if (null != m_allGemViewUI)
        {
            m_allGemViewUI.AddGemToSelectAdvanced(m_beforeGem.m_gem);
        }
        else if (null != m_cardui)
        {
            m_cardui.m_cardCtrl.m_cardEquipDetailCtrl.AddGemToSelectAdvanced(m_beforeGem.m_gem);
        }
		// Close is allowed again only after the refresh above has run.
		isCanReturn = true;
        if (null != m_allGemViewUI)
        {
            m_allGemViewUI.m_allGemView_Ctrl.m_lbGemCount.text = Global.formatText(1519, Global.character_.gems.Count.ToString(), "1000");
        }
        
    }
}
