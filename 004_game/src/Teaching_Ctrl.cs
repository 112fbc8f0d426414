using UnityEngine;
using System.Collections.Generic;
using Database;

/// <summary>
/// Tutorial overlay. A UI tutorial walks through its teaching subs: each sub shows the finger or
/// text over a touch area, and a click on the area runs the step's logic (TeachingBase) or moves
/// to the next sub. A battle tutorial walks through its battle subs: each pauses the battle, shows
/// its step in the BattleTeaching_Ctrl, runs its special condition (a method of this object named by
/// the sub) and waits for the click, or for the condition's check to pass. TeachingAdvance_Ctrl
/// fills in the screen-specific parts.
/// </summary>
public class Teaching_Ctrl : Base_ctrl
{
	public enum TeachingType
	{
		kClick,
		kHorizonDrag,
		kVerticalDrag,
		kText,
	}

	public static BaseAsset.VoidDelegateFunc delegateNextTeaching = null;
	public static bool m_isDebugBattle = false;
	public static bool m_isStartAttackRangeTeaching = false;
	public static int battleStep = 0;

	public GameObject m_objRootUI;
	public GameObject m_objTeaching;
	public GameObject m_objSkip;
	public GameObject m_objBattleTeachingTrs;
	public GameObject m_objMidWayMsg;
	public Cover_ctrl m_objTeachingCover;
	public List<GameObject> m_objList = new List<GameObject>();
	public List<GameObject> m_objTextList = new List<GameObject>();
	public UILabel m_lbLeftText;
	public UILabel m_lbRightText;
	public UILabel m_lbTeachingText;
	public UILabel m_lbStartSkipText;
	public UIWidget m_wdChangeable;

	public BattleTeaching_Ctrl m_battleTeachingCtrl;
	public TeachingType m_teachingType;
	public bool m_isUITeaching = false;
	public _teaching currentTeaching;
	public _teaching_sub currentTeachingSub;
	public _teaching_battle_sub currentBattleTeachingSub;
	public int new_battlestep = 0;
	public string currentStrCallBack;

	protected List<System.Func<bool>> specialConds = new List<System.Func<bool>>();
	protected InvokeRealTime m_invokeRealTime;

	private TeachingBase m_uiTeaching;
	private int m_subIndex = 0;

	public void Init(TeachingUI ui)
	{
		baseui = ui;
		m_invokeRealTime = NGUITools.AddMissingComponent<InvokeRealTime>(gameObject);
	}

	public void DelayCall(BaseAsset.VoidDelegateFunc func, float time)
	{
		m_invokeRealTime.InvokeByRealTime(delegate() { func(); }, time);
	}

	/// <summary>
	/// The finger's touch area; touches outside it are swallowed.
	/// </summary>
	public void setCanTouchArea(int height, int width, Vector3 pos)
	{
		m_wdChangeable.SetDimensions(width, height);
		m_wdChangeable.transform.localPosition = pos;
	}

	#region UI teaching

	/// <summary>
	/// Starts the UI tutorial; false when the character has it not or its finish check ends it.
	/// </summary>
	public bool EnterUITeaching(uint idteaching, TeachingBase teaching)
	{
		if (!Global.character_.teachings.ContainsKey(idteaching))
			return false;
		Teaching t = Global.character_.teachings[idteaching];
		currentTeaching = t.template;
		if (t.CheckFinish() || t.template.m_teaching_subs.Count == 0)
			return false;

		m_uiTeaching = teaching;
		if (teaching != null)
		{
			teaching.init(this);
		}
		m_isUITeaching = true;
		m_subIndex = 0;
		currentTeachingSub = t.template.m_teaching_subs[0];
		OpenUITeaching(currentTeachingSub, currentTeachingSub.call_back_func);
		return true;
	}

	public virtual void OpenUITeaching(_teaching_sub tempTeaching, string call_back_func)
	{
	}

	public void NextStepUITeaching(bool bImmediate)
	{
		m_subIndex++;
		for (int i = 0; i < m_objList.Count; i++)
		{
			if (m_objList[i] != null)
				m_objList[i].SetActive(false);
		}
		if (currentTeaching == null || m_subIndex >= currentTeaching.m_teaching_subs.Count)
		{
			FinishTeaching();
			return;
		}
		currentTeachingSub = currentTeaching.m_teaching_subs[m_subIndex];
		if (bImmediate || currentTeachingSub.delay_time == 0)
		{
			OpenUITeaching(currentTeachingSub, currentTeachingSub.call_back_func);
		}
		else
		{
			m_objTeaching.SetActive(false);
			m_objTeachingCover.EnableCover(currentTeachingSub.delay_time / 1000f);
			DelayCall(OpenCurrentSub, currentTeachingSub.delay_time / 1000f);
		}
	}

	void OpenCurrentSub()
	{
		OpenUITeaching(currentTeachingSub, currentTeachingSub.call_back_func);
	}

	/// <summary>
	/// A click on the touch area: the step's logic runs when the tutorial has one for it; otherwise
	/// the next step shows. In a battle tutorial the click ends the battle step.
	/// </summary>
	public void OnClick()
	{
		if (!m_isUITeaching)
		{
			NextBattleStep();
			return;
		}
		if (m_uiTeaching != null && m_uiTeaching.logic_funcs.ContainsKey(currentTeachingSub.sort_id))
		{
			m_uiTeaching.logic_funcs[currentTeachingSub.sort_id]();
		}
		else
		{
			NextStepUITeaching(false);
		}
	}

	public void FinishTeaching()
	{
		if (currentTeaching != null)
		{
			FinishTeaching(currentTeaching.id);
		}
	}

	/// <summary>
	/// Marks the tutorial finished and tells the server; ending the running one hides the overlay
	/// and looks for the next tutorial.
	/// </summary>
	public void FinishTeaching(uint idteaching)
	{
		if (Global.character_.teachings.ContainsKey(idteaching) && !Global.character_.teachings[idteaching].finished)
		{
			Global.character_.teachings[idteaching].finished = true;
			game.net.data.CtoS.CSCompleteTeaching_0x222 pkt = new game.net.data.CtoS.CSCompleteTeaching_0x222();
			pkt.id_teaching = idteaching;
			Global.m_client.Send<game.net.data.CtoS.CSCompleteTeaching_0x222>((ushort)546, pkt, null);
		}
		if (currentTeaching != null && currentTeaching.id == idteaching && m_isUITeaching)
		{
			m_isUITeaching = false;
			m_objTeaching.SetActive(false);
			m_objTeachingCover.DisableCover();
			isExistNextTeachingAndStartTeaching();
		}
	}

	/// <summary>
	/// A screen reports that the action a UI tutorial taught has been done.
	/// </summary>
	public static void FinishTeachingForUI(uint idteaching)
	{
		if (BaseUI.teachingCtrl != null)
		{
			BaseUI.teachingCtrl.FinishTeaching(idteaching);
		}
	}

	public virtual void isExistNextTeachingAndStartTeaching()
	{
	}

	public virtual void OpenMessageBoxIsSkip()
	{
	}

	public void RealSkipTeaching(bool bOK, object arg)
	{
		if (!bOK)
			return;
		FinishTeaching();
		UIManager.getUI<TeachingUI>().Destroy();
	}

	public void ReplaceLiubei()
	{
		game.net.data.CtoS.CSReplaceLiuBei_0x22C pkt = new game.net.data.CtoS.CSReplaceLiuBei_0x22C();
		Global.m_client.Send<game.net.data.CtoS.CSReplaceLiuBei_0x22C>((ushort)0x22C, pkt, sc_replaceLiuBei_0x22C);
	}

	public virtual void sc_replaceLiuBei_0x22C(object pktObj, object arg)
	{
	}

	#endregion

	#region Battle teaching

	public void InitBattleTeaching()
	{
		m_battleTeachingCtrl.HideAllObjList();
		new_battlestep = battleStep;
	}

	public void EnterBattleTeaching(Teaching t)
	{
		currentTeaching = t.template;
		m_isUITeaching = false;
		new_battlestep = battleStep;
		ShowBattleStep();
	}

	void ShowBattleStep()
	{
		if (new_battlestep >= currentTeaching.m_teaching_battle_subs.Count)
		{
			FinishBattleTeaching();
			return;
		}
		currentBattleTeachingSub = currentTeaching.m_teaching_battle_subs[new_battlestep];
		if (!checkBattleTeachingNeedOpen())
			return;
		OpenBattleTeaching();
		setCanTouchArea(currentBattleTeachingSub.height, currentBattleTeachingSub.width, new Vector3(currentBattleTeachingSub.posX, currentBattleTeachingSub.posY, 0f));
		if (!string.IsNullOrEmpty(currentBattleTeachingSub.special_condition))
		{
			SendMessage(currentBattleTeachingSub.special_condition, SendMessageOptions.DontRequireReceiver);
		}
	}

	void NextBattleStep()
	{
		if (currentTeaching == null)
			return;
		m_battleTeachingCtrl.HideAllObjList();
		m_objTeaching.SetActive(false);
		SetGameStateIsPause(false);
		new_battlestep++;
		battleStep = new_battlestep;
		if (new_battlestep >= currentTeaching.m_teaching_battle_subs.Count)
		{
			FinishBattleTeaching();
		}
		else
		{
			DelayCall(ShowBattleStep, currentTeaching.m_teaching_battle_subs[new_battlestep].delay_time / 1000f);
		}
	}

	void FinishBattleTeaching()
	{
		m_objTeaching.SetActive(false);
		SetGameStateIsPause(false);
		FinishTeaching(currentTeaching.id);
	}

	public virtual void OpenBattleTeaching()
	{
	}

	public virtual void SetGameStateIsPause(bool isPause)
	{
	}

	protected virtual bool checkBattleTeachingNeedOpen()
	{
		return true;
	}

	public virtual void AddSkillPoint()
	{
	}

	#endregion

	/// <summary>
	/// A step waiting on a condition (a move, a wound) ends once its check returns true.
	/// </summary>
	protected override void Update()
	{
		for (int i = specialConds.Count - 1; i >= 0; i--)
		{
			if (specialConds[i]())
			{
				specialConds.RemoveAt(i);
			}
		}
	}
}
