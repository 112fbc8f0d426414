/*
 * Steps through a battle teaching sequence, one GameObject per step in m_objList with a matching
 * fade tween in m_tweenAlphaList. In independent mode the steps show over the m_objRen panel with
 * a dialogue background sprite; in child mode the backgrounds are cleared and null steps are
 * skipped. StartCloakingTween fades out the current step and records the new one, and
 * CloakingTweenFinish then hides every step and shows the recorded one through enableObj. Running
 * past the last step in child mode resets the counters and calls the static back delegate to
 * return to the catalogue.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleTeaching_Ctrl : MonoBehaviour {

	#region Variables

	public enum ShowMode
	{
		kChild = 0,
		kIndependent = 1,
	}
	public ShowMode m_showMode;

	#region Delegate

	public delegate void delBackClick();
	/// <summary>
	/// Static, so one back handler is shared by every instance; SetBackDel replaces it.
	/// </summary>
	public static delBackClick delegateBack = null;

	#endregion

	#region 共有

	public int m_currentBattleStep = 0;
	public TweenResetPlay m_renTweenResetPlay;
	public TweenResetPlay m_totalTweenResetPlay;
	public GameObject m_objRen;
	public List<UILabel> m_teaching_txt; //文字所在的UILabel

	//初始化渐隐动画、物件组
	public List<TweenAlpha> m_tweenAlphaList = new List<TweenAlpha>();
	public List<GameObject> m_objList = new List<GameObject>();

	#endregion

	#region 子
	/// <summary>
	/// How many null steps returnABattleStep has skipped; addStep subtracts it to map the step
	/// index onto m_tweenAlphaList.
	/// </summary>
	public int m_childModeNullCount = 0;
	
	public Teaching_Ctrl teachingCtrl;

	#endregion
		
	#endregion
	
	#region Function

	#region Teaching独立情景的监视

	public void resetPlayAnim()
	{
		if(m_totalTweenResetPlay != null)
		{
			m_totalTweenResetPlay.ResetAndPlayForward();
		}
	}

	/// <summary>
	/// enableObj only activates objects; callers hide the previous step first with HideAllObjList.
	/// </summary>
	public void enableObj(int _new_battlestep)
	{
		if(_new_battlestep != m_currentBattleStep)
		{
			m_currentBattleStep = _new_battlestep;
		}

		if(m_showMode == ShowMode.kIndependent)
		{
			// A missing or out-of-range step hides the whole m_objRen panel instead of showing a
			// step.
			if(m_currentBattleStep < m_objList.Count && m_objList[m_currentBattleStep] != null)
			{
				m_objRen.SetActive(true);
				m_objList[m_currentBattleStep].SetActive(true);
				resetPlayAnim();
			}
			else
			{
				m_objRen.SetActive(false);	
			}
		}
		else if(m_showMode == ShowMode.kChild)
		{
			if(m_currentBattleStep < m_objList.Count)
			{
				if(m_objList[m_currentBattleStep] == null)
				{
					// Skips ahead over null entries. If only nulls are left, returns to the
					// catalogue.
					returnABattleStep();
					// Skipping can run off the end, e.g. steps [A, null, null] entered at step 1
					// end at step 3, past the list.
					if(m_currentBattleStep >= m_objList.Count)
					{
						m_currentBattleStep = 0;
						m_childModeNullCount = 0;
						BackToCatalogueUI();
						return;
					}
				}
				m_objRen.SetActive(true);
				m_objList[m_currentBattleStep].SetActive(true);
				resetPlayAnim();
			}
			else
			{
				m_currentBattleStep = 0;
				m_childModeNullCount = 0;
				BackToCatalogueUI();
			}
		}
	}

	//当其中某个步骤的物件为空的时候，就会直接返回此Step，从而避免情景卡顿
	public void returnABattleStep()
	{
		// Recurses once per consecutive null, adding each skip to m_childModeNullCount, and stops
		// at the first non-null entry or the end of the list.
		if(m_currentBattleStep < m_objList.Count && m_objList[m_currentBattleStep] == null)
		{
			m_currentBattleStep++;
			m_childModeNullCount++;
			returnABattleStep();
		}
	}


	#region 文字
	
	public void setTeachingText(int index, string info)
	{
		if(index < m_teaching_txt.Count && m_teaching_txt[index] != null)
		{
			m_teaching_txt[index].text = info;
		}
	}

	#endregion

	//让进度条动画完之后再开始步骤
	public void CloakingTweenFinish()
	{
		HideAllObjList();

		if(m_showMode == ShowMode.kIndependent)
		{
			enableObj(m_currentBattleStep);
		}
		else if(m_showMode == ShowMode.kChild)
		{
			enableObj(m_currentBattleStep);
		}
	}

	public void HideAllObjList()
	{
		for(int i = 0; i < m_objList.Count; ++i)
		{
			if(m_objList[i] != null)
			{
				m_objList[i].SetActive(false);
			}
		}
	}

	//转换
	public void StartCloakingTween(int _new_battlestep)
	{
		// The old step's fade plays only if its tween exists and is active; otherwise the switch
		// happens at once.
		if(m_currentBattleStep < m_tweenAlphaList.Count && m_tweenAlphaList[m_currentBattleStep] != null
			&& m_tweenAlphaList[m_currentBattleStep].gameObject.activeSelf)
		{
			int oldTweenIndex = m_currentBattleStep;
			// The new step is stored before the fade starts so CloakingTweenFinish shows it rather
			// than the old one.
			m_currentBattleStep = _new_battlestep;
			m_tweenAlphaList[oldTweenIndex].ResetToBeginning();
			m_tweenAlphaList[oldTweenIndex].PlayForward();
		}
		else
		{
			HideAllObjList();
			enableObj(_new_battlestep);
		}
	}

	#region BattleTeachingMode

	//子目录情景模式
	public void childCatalogueMode()
	{
		m_objRen.SetActive(false);
		
		for(int i = 0; i < m_objList.Count; ++i)
		{
			if(m_objList[i] != null)
			{
				UISprite tempBG = m_objList[i].GetComponent<UISprite>();
				if(tempBG != null)
				{
					tempBG.spriteName = string.Empty;
				}
			}
		}
		
		m_showMode = ShowMode.kChild;
	}

	//独立情景模式
	public void independentMode()
	{
		if(m_objRen != null)
		{
			m_objRen.SetActive(true);
		}
		
		for(int i = 0; i < m_objList.Count; ++i)
		{
			if(m_objList[i] != null)
			{
				UISprite tempBG = m_objList[i].GetComponent<UISprite>();
				if(tempBG != null)
				{
					tempBG.spriteName = "ui_duihuakuang";
				}
			}
		}
		m_showMode = ShowMode.kIndependent;
	}

	#endregion

	//由点击触发
	public void myselfControl()
	{
		for(int i = 0; i < m_objList.Count; ++i)
		{
			if(m_objList[i] != null)
			{
				m_objList[i].SetActive(false);
			}
		}

		// Expects m_currentBattleStep to be within m_objList.
		if(m_objList[m_currentBattleStep] != null)
		{
			m_objList[m_currentBattleStep].SetActive(true);
		}
		m_totalTweenResetPlay.ResetAndPlayForward();	
	}

	//步数增加
	public void addStep()
	{
		// Independent mode never advances through addStep.
		if(m_showMode == ShowMode.kIndependent)
		{
			return;
		}
		// Example: 3 tweens and 1 skipped null allow steps up to 3; at step 4 it resets and
		// returns to the catalogue.
		if(m_currentBattleStep >= m_tweenAlphaList.Count + m_childModeNullCount)
		{
			m_currentBattleStep = 0;
			m_childModeNullCount = 0;
			BackToCatalogueUI();
			return;
		}
		
		m_tweenAlphaList[m_currentBattleStep - m_childModeNullCount].ResetToBeginning();
		m_tweenAlphaList[m_currentBattleStep - m_childModeNullCount].PlayForward();
		
		m_currentBattleStep++;
	}

	#endregion
	#endregion
	#region Public Functions
	
	public static void SetBackDel(delBackClick func)
	{
		delegateBack = func;	
	}

	public void BackToCatalogueUI()
	{
		if(delegateBack != null)
		{
			delegateBack();
		}
	}
	
	public void ShowTeachingPoint()
	{
		if(teachingCtrl != null)
		{
			// Shows the first step object of the linked Teaching_Ctrl, which must have at least
			// one entry.
			teachingCtrl.m_objList[0].SetActive(true);
		}
	}
	
	#endregion
}
