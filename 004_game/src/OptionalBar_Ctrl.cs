/*
 * One entry in the teaching catalogue list, bound to a teaching battle sub. A null sub hides the
 * entry and disables its collider, and a click passes the stored sub to the static delegate shared
 * by every bar, set with setDel.
 */
using UnityEngine;
using Database;

public class OptionalBar_Ctrl : MonoBehaviour
{
	#region delegate

	public delegate void delOnClick(Database._teaching_battle_sub tempSub);
	public static delOnClick delegateOC = null;
	
	#endregion

    #region Variables

	public UILabel m_lbName;
	public UIWidget m_wdIsShow;
	public Collider m_cBtn;
	public _teaching_battle_sub m_teachingBattleSub;
	
    #endregion

    #region Public Functions

	public void Init(_teaching_battle_sub _battle_sub)
	{
		if(_battle_sub!=null)
		{
			m_lbName.text = _battle_sub.name;
			m_cBtn.enabled = true;
            m_wdIsShow.gameObject.SetActive(true);
		}
		else
		{
			m_cBtn.enabled = false;
            m_wdIsShow.gameObject.SetActive(false);
		}

		m_teachingBattleSub = _battle_sub; 
	}
	
	public static void setDel(delOnClick func)
	{
		delegateOC = func;	
	}
	
	public void OnClick()
	{
		if(delegateOC != null)
		{
			delegateOC(this.m_teachingBattleSub);
		}
	}

    #endregion
}
