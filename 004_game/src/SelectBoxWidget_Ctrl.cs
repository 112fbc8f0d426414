/*
 * One option row in a select box. A click passes its id to one of three static callbacks, chosen
 * by m_openType, and then plays the team sort sound.
 */
using System;
using UnityEngine;

public class SelectBoxWidget_Ctrl : MonoBehaviour
{
	public enum OpenType
	{
		Filtrate,
		Sort,
		ChangeTeam
	}

	public delegate void selectSure(int id);

	public UILabel m_lbDesc;

	public UIButton m_btnWidget;

	public int id;

	public OpenType m_openType;

	public static selectSure delegateSS1 = null;

	public static selectSure delegateSS2;

	public static selectSure delegateSS3;

	/// <summary>
	/// Every widget shares these callbacks, and they are replaced all at once.
	/// </summary>
	public static void setDel(selectSure func1, selectSure func2, selectSure func3)
	{
		delegateSS1 = func1;
		delegateSS2 = func2;
		delegateSS3 = func3;
	}

	public void OnClick()
	{
		if (m_openType == OpenType.Filtrate)
		{
			// The callback is called with no null check, so setDel must run before any click.
			delegateSS1(id);
		}
		else if (m_openType == OpenType.Sort)
		{
			delegateSS2(id);
		}
		else if (m_openType == OpenType.ChangeTeam)
		{
			delegateSS3(id);
		}
		Global.PlaySystemSound("team", "team_sort");
	}
}
